using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene, before any menu choice and with no boss attacking; the
/// helpers build objects as the scene would.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Engine.Clear();
        foreach (FieldInfo flag in typeof(Icon3).GetFields())
        {
            flag.SetValue(null, true);
        }
        foreach (FieldInfo flag in typeof(BossesAttack).GetFields().Concat(typeof(BossesAttack_Common).GetFields()))
        {
            flag.SetValue(null, false);
        }
        Pause.Switch = false;
        Player_Life_State.Switch = false;
    }

    /// <summary>
    /// The title menu's choice: Choose(2, 3) picks Hard, as Icon3.Convert23 false.
    /// </summary>
    protected static void Choose(int group, int pick)
    {
        typeof(Icon3).GetField("Convert" + group + pick).SetValue(null, false);
    }

    /// <summary>
    /// The dialogue of a stage at a line, the other stages' at none.
    /// </summary>
    protected static void Dialogue(int stage, int line)
    {
        TextBoxMgr1.currentLine = stage == 1 ? line : 0;
        TextBoxManager2.currentLine = stage == 2 ? line : 0;
        TextBoxManager3.currentLine = stage == 3 ? line : 0;
    }

    protected static T Add<T>(string name, float x = 0, float y = 0) where T : Component
    {
        GameObject holder = new GameObject(name);
        holder.transform.position = new Vector3(x, y, 0);
        return holder.AddComponent<T>();
    }

    protected static T AddWithText<T>() where T : Component
    {
        return Add<Text>(typeof(T).Name).gameObject.AddComponent<T>();
    }

    /// <summary>
    /// A main camera whose view spans 0 to 1920 by 0 to 1080.
    /// </summary>
    protected static void AddCamera()
    {
        Camera camera = Add<Camera>("Main Camera", 960, 540);
        camera.tag = "MainCamera";
        camera.orthographicSize = 540;
        camera.aspect = 16f / 9f;
    }
}

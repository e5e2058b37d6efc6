/*
 * Checks the kill burst scripts against Kill_Destroy_Effect_Pool. Each test puts a burst on its
 * own object with an EffectPoint and runs one Engine.Step so it wakes, then counts the active
 * clones of one colour's prefab at that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class EffectTests : SceneTest
{
    public EffectTests()
    {
        // Bare objects serve as the colour prefabs. Instantiate names their clones after them,
        // such as "Pink(Clone)", and the counts match on those names.
        Kill_Destroy_Effect_Pool pool = Add<Kill_Destroy_Effect_Pool>("Pool");
        pool.Effect1_Green = new GameObject("Green");
        pool.Effect1_Orange = new GameObject("Orange");
        pool.Effect1_Pink = new GameObject("Pink");
        pool.Effect1_Purple = new GameObject("Purple");
        pool.Effect1_Red = new GameObject("Red");
        pool.Effect1_Sky = new GameObject("Sky");
    }

    /// <summary>
    /// A burst script on an object of its own, with its EffectPoint at (x, 7).
    /// </summary>
    private static Component AddBurst(Type script, float x)
    {
        Transform point = new GameObject("EffectPoint").transform;
        point.position = new Vector3(x, 7, 0);
        Component burst = new GameObject(script.Name).AddComponent(script);
        // If a script has no public EffectPoint field, GetField gives null and SetValue then
        // throws.
        script.GetField("EffectPoint").SetValue(burst, point);
        return burst;
    }

    private static List<GameObject> Effects(string colour, float x)
    {
        // Positions are compared exactly, so an effect placed off (x, 7) is not counted.
        return Engine.Objects.Where(o => o.name == colour + "(Clone)" && o.activeSelf && o.transform.position.x == x && o.transform.position.y == 7).ToList();
    }

    [Theory]
    [InlineData(typeof(Destroy_Effect_Green_Boss), "Green", 60)]
    [InlineData(typeof(Destroy_Effect_Orange_Boss), "Orange", 60)]
    [InlineData(typeof(Destroy_Effect_Pink), "Pink", 20)]
    [InlineData(typeof(Destroy_Effect_Pink_Boss), "Pink", 60)]
    [InlineData(typeof(Destroy_Effect_Purple), "Purple", 20)]
    [InlineData(typeof(Destroy_Effect_Purple_Boss), "Purple", 60)]
    [InlineData(typeof(Destroy_Effect_Red), "Red", 20)]
    [InlineData(typeof(Destroy_Effect_Red_Boss), "Red", 60)]
    [InlineData(typeof(Destroy_Effect_Sky), "Sky", 20)]
    [InlineData(typeof(Destroy_Effect_Sky_Boss), "Sky", 60)]
    public void KillBurstTakesItsCountOfItsColourAtItsEffectPoint(Type script, string colour, int count)
    {
        AddBurst(script, 5);
        Engine.Step();
        Assert.Equal(count, Effects(colour, 5).Count);
        // The prefabs lack the suffix, so this proves no clone was made elsewhere or of another
        // colour.
        Assert.Equal(count, Engine.Objects.Count(o => o.name.EndsWith("(Clone)")));
    }

    [Theory]
    [InlineData(1, 20)]
    [InlineData(2, 4)]
    [InlineData(3, 0)]
    public void OrangeBurstSizeFollowsItsType(int type, int count)
    {
        ((Destroy_Effect_Orange)AddBurst(typeof(Destroy_Effect_Orange), 5)).Type = type;
        Engine.Step();
        Assert.Equal(count, Effects("Orange", 5).Count);
    }

    [Fact]
    public void SwitchedOffEffectsAreTakenAgain()
    {
        AddBurst(typeof(Destroy_Effect_Pink), 5);
        Engine.Step();
        List<GameObject> spent = Effects("Pink", 5).Take(5).ToList();
        spent.ForEach(e => e.SetActive(false));

        // The first burst made 20 Pink clones at x 5, and five are now off. This one takes those
        // five and makes 15 more, giving 20 at x 50 and 35 in all.
        AddBurst(typeof(Destroy_Effect_Pink), 50);
        Engine.Step();
        Assert.Equal(20, Effects("Pink", 50).Count);
        Assert.Equal(35, Engine.Objects.Count(o => o.name == "Pink(Clone)"));
        Assert.All(spent, e => Assert.Contains(e, Effects("Pink", 50)));
    }
}

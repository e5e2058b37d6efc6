using UnityEngine;

/// <summary>
/// Stage clear state: true and 8 in normal play, where input is read and the ship kept on screen.
/// </summary>
public class AfterClearSceneMove : MonoBehaviour
{
    public static bool GoToNextScene = true;
    public static float NextSceneDelay = 8;
}

using UnityEngine;

/// <summary>
/// Whether the game is paused.
/// </summary>
public class Pause : MonoBehaviour
{
    public static bool Switch;
}

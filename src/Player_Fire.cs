using UnityEngine;

/// <summary>
/// Whether this weapon of the ship is live.
/// </summary>
public class Player_Fire : MonoBehaviour
{
    public static bool isLive;
}

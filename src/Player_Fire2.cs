using UnityEngine;

/// <summary>
/// Whether this weapon of the ship is live.
/// </summary>
public class Player_Fire2 : MonoBehaviour
{
    public static bool isLive;
}

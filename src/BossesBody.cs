using UnityEngine;

/// <summary>
/// Boss body state for the separate boss scenes.
/// </summary>
public class BossesBody : MonoBehaviour
{
    public static int NowHP;
    public static bool isHitTime;
}

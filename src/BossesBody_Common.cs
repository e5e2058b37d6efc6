using UnityEngine;

/// <summary>
/// Boss body state for the shared boss scene.
/// </summary>
public class BossesBody_Common : MonoBehaviour
{
    public static int NowHP;
    public static bool isHitTime;
    public static bool OnlyStage8TagChange;
}

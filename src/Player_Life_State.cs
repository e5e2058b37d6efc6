using UnityEngine;

/// <summary>
/// Ship life state: hit time, the life-state freeze, and the item finder in play.
/// </summary>
public class Player_Life_State : MonoBehaviour
{
    public static bool isHitTime;
    public static bool Switch;
    public static GameObject ItemFinder;
}

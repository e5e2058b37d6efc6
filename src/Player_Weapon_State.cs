using UnityEngine;

/// <summary>
/// Whether the ship may fire, and whether its fire-ready effect is on.
/// </summary>
public class Player_Weapon_State : MonoBehaviour
{
    public static bool IsFirePossible;
    public static bool FireReadyEffectOnOff;
}

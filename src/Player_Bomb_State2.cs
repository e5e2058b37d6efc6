using UnityEngine;

/// <summary>
/// Whether this bomb of the ship is ready.
/// </summary>
public class Player_Bomb_State2 : MonoBehaviour
{
    public static bool BombState;
}

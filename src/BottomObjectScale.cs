using UnityEngine;

/// <summary>
/// False while the ship is pulled to the seal.
/// </summary>
public class BottomObjectScale : MonoBehaviour
{
    public static bool PlayerMoveSealOnOff = true;
}

using UnityEngine;

/// <summary>
/// Title menu choices; the menu sets the chosen flag of each group false: 11 shared boss scene,
/// 12 separate boss scenes; 21, 22, 23 Easy, Normal, Hard; 31, 32, 33 ship bodies 1 to 3.
/// </summary>
public class Icon3 : MonoBehaviour
{
    public static bool Convert11 = true;
    public static bool Convert12 = true;
    public static bool Convert21 = true;
    public static bool Convert22 = true;
    public static bool Convert23 = true;
    public static bool Convert31 = true;
    public static bool Convert32 = true;
    public static bool Convert33 = true;
}

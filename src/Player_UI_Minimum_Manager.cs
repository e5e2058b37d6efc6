using UnityEngine;

/// <summary>
/// Whether the minimum UI option is on.
/// </summary>
public class Player_UI_Minimum_Manager : MonoBehaviour
{
    public static bool MinimumOnOff;
}

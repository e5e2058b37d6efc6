using UnityEngine;

/// <summary>
/// Options menu choices: the music volume, and the language (1 Korean, 2 Japanese, 3 English).
/// </summary>
public class Icon4 : MonoBehaviour
{
    public static float BGMRealVolume = 1;
    public static int BtnCount4 = 1;
}

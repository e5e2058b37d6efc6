using UnityEngine;

/// <summary>
/// Stage 1 dialogue state: the line shown now, and the delay before the text box closes.
/// </summary>
public class TextBoxMgr1 : MonoBehaviour
{
    public static int currentLine;
    public static float OnOffDelay;
}

using UnityEngine;

/// <summary>
/// Stage 3 dialogue state: the line shown now, and the delay before the text box closes.
/// </summary>
public class TextBoxManager3 : MonoBehaviour
{
    public static int currentLine;
    public static float OnOffDelay;
}

/*
 * Writes the stage clear caption every frame: Number picks Korean, Japanese or English text, and
 * Stage picks chapter 1 to 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class StageClearWord : MonoBehaviour
{
    /// <summary>
    /// 1 Korean, 2 Japanese, 3 English; any other value, or a Stage outside 1 to 3, leaves the Text
    /// as it was.
    /// </summary>
    public int Number = 1;
    public int Stage;

    private Text StageClearText;

    // Start is called before the first frame update
    void Start()
    {
        StageClearText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The caption is rewritten every frame, so changing Number or Stage at runtime updates the
        // text on the next frame.
        if (Number == 1)
        {
            if (Stage == 1)
            {
                StageClearText.text = "1장 클리어!";
            }
            if (Stage == 2)
            {
                StageClearText.text = "2장 클리어!";
            }
            if (Stage == 3)
            {
                StageClearText.text = "3장 클리어!";
            }
        }

        if (Number == 2)
        {
            if (Stage == 1)
            {
                StageClearText.text = "1章 クリア！";
            }
            if (Stage == 2)
            {
                StageClearText.text = "2章 クリア！";
            }
            if (Stage == 3)
            {
                StageClearText.text = "3章 クリア！";
            }
        }

        if (Number == 3)
        {
            if (Stage == 1)
            {
                StageClearText.text = "Stage 1 Clear!";
            }
            if (Stage == 2)
            {
                StageClearText.text = "Stage 2 Clear!";
            }
            if (Stage == 3)
            {
                StageClearText.text = "Stage 3 Clear!";
            }
        }
    }
}

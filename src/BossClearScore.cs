/*
 * Shows the boss clear bonus each frame: timerResult times stage score times difficulty
 * multiplier, read from whichever timer the Icon3 flags select.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossClearScore : MonoBehaviour
{
    private Text AllAddText;

    public static float AllAddScore;

    // Start is called before the first frame update
    void Start()
    {
        AllAddText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Icon3.Convert11 == false)
        {
            int IntAllAddScore = (int)AllAddScore;
            AllAddText.text = IntAllAddScore.ToString();
            // Example: 50.25 left, stage score 30000 and multiplier 1.5 give 2,261,250; the format
            // adds group separators and rounds away decimals.
            AllAddScore = BossTimer_Common.timerResult * BossScoreing.StageScore * BossDifficultyScore.DifficultyScore;
            AllAddText.text = string.Format("{0:#,##0}", AllAddScore);
        }

        if (Icon3.Convert12 == false)
        {
            int IntAllAddScore = (int)AllAddScore;
            AllAddText.text = IntAllAddScore.ToString();
            AllAddScore = BossTimer.timerResult * BossScoreing.StageScore * BossDifficultyScore.DifficultyScore;
            AllAddText.text = string.Format("{0:#,##0}", AllAddScore);
        }
    }
}

/*
 * Sets the shared difficulty multiplier (1.0, 1.5 or 2.0) from the Icon3 flags each frame and
 * shows it with a letter tag.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossDifficultyScore : MonoBehaviour
{
    private Text DifficultyScoreText;

    public static float DifficultyScore;

    // Start is called before the first frame update
    void Start()
    {
        DifficultyScoreText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Icon3.Convert21 == false)
        {
            DifficultyScore = 1.0f;
            // 1.0f prints as "1", so ".0" is appended to show 1.0; if several flags are false, the
            // last matching block wins.
            DifficultyScoreText.text = "(E)" + DifficultyScore.ToString() + ".0";
        }
        if (Icon3.Convert22 == false)
        {
            DifficultyScore = 1.5f;
            DifficultyScoreText.text = "(N)" + DifficultyScore.ToString();
        }
        if (Icon3.Convert23 == false)
        {
            DifficultyScore = 2.0f;
            DifficultyScoreText.text = "(H)" + DifficultyScore.ToString() + ".0";
        }
    }
}

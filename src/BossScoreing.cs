/*
 * Publishes the stage's base boss score to a shared static and shows it, recomputed each frame.
 */
using UnityEngine;
using UnityEngine.UI;


public class BossScoreing : MonoBehaviour
{
    private Text StageScoreText;

    public static float StageScore;
    public int StageNumber;

    // Start is called before the first frame update
    void Start()
    {
        StageScoreText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // Stage n gives 20000 + 10000 × n, so stage 3 gives 50000; any other number leaves the
        // previous static value in place.
        if (StageNumber == 1) StageScore = 30000;
        if (StageNumber == 2) StageScore = 40000;
        if (StageNumber == 3) StageScore = 50000;
        if (StageNumber == 4) StageScore = 60000;
        if (StageNumber == 5) StageScore = 70000;
        if (StageNumber == 6) StageScore = 80000;
        if (StageNumber == 7) StageScore = 90000;
        if (StageNumber == 8) StageScore = 100000;

        StageScoreText.text = StageScore.ToString();
    }
}

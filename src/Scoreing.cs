using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Fixed stage score of 50000 for non-boss stages, reassigned every frame.
/// </summary>
public class Scoreing : MonoBehaviour
{
    private Text StageScoreText;

    public static float StageScore;


    // Start is called before the first frame update
    void Start()
    {
        StageScoreText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        StageScore = 50000;
        StageScoreText.text = StageScore.ToString();
    }
}

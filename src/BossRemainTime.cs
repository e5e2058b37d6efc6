/*
 * Shows the remaining boss time to two decimals with group separators, taken from the timer the
 * Icon3 flags select; if both flags are false, BossTimer wins.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossRemainTime : MonoBehaviour
{
    private Text RemainTime;

    void Start()
    {
        RemainTime = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Icon3.Convert11 == false)
        {
            RemainTime.text = string.Format("{0:n2}", BossTimer_Common.timerResult);
        }
        if (Icon3.Convert12 == false)
        {
            RemainTime.text = string.Format("{0:n2}", BossTimer.timerResult);
        }
    }
}

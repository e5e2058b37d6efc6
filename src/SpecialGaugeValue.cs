/*
 * Shows the special gauge slider's value as text, white below 100 and green at 100 or more, with
 * the green text's alpha pulsing between 150 and 246 by 4 per unpaused frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpecialGaugeValue : MonoBehaviour
{
    private Text Value;
    public Slider SpecialGauge;
    private bool Blink;
    public byte AlphaValue;

    // Start is called before the first frame update
    void Start()
    {
        Blink = true;
        Value = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if (SpecialGauge.value < 100)
            {
                Value.color = new Color32(255, 255, 255, 255);
                Value.text = SpecialGauge.value.ToString();
            }

            if (SpecialGauge.value >= 100)
            {
                Value.color = new Color32(0, 255, 80, AlphaValue);
                Value.text = SpecialGauge.value.ToString();
            }

            // From 0 the alpha climbs by 4 to 248, then turns and falls to 148, which is clamped
            // to 150; after that it cycles between 150 and 246. As a byte, a starting value of 252
            // to 255 wraps to 0 to 3 on the add.
            if (Blink == true)
            {
                AlphaValue += 4;
            }

            if (AlphaValue >= 250)
            {
                Blink = false;
            }

            if (Blink == false)
            {
                AlphaValue -= 4;

                if (AlphaValue <= 150)
                {
                    AlphaValue = 150;
                    Blink = true;
                }
            }
        }
    }
}

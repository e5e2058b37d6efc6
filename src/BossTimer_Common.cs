/*
 * Runs the boss time limit and its UI for dialogue-driven stages. Awake hides the no-time images,
 * and Start loads the stage's limit and starting alpha. Update paints the label variant chosen by
 * Icon4.BtnCount4 and counts down only after the boss dialogue's delay ends and the boss can be
 * hit. On zero it shows the no-time image and clears the matching TimeOver flag. The UI fades in
 * after a set dialogue line, then follows the player's position and the minimum-UI switch.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossTimer_Common : MonoBehaviour
{
    private Text _text;

    /// <summary>
    /// Static with no initializer, so stage 0 keeps whatever value an earlier scene left, or 0 on
    /// first load.
    /// </summary>
    public static float timer;
    public static float timerResult;

    private float min;

    public static bool TimeOver1OnOff = true;
    public static bool TimeOver2OnOff = true;
    public static bool TimeOver3OnOff = true;
    public static bool TimeOver4OnOff = true;
    public static bool TimeOver5OnOff = true;
    public static bool TimeOver6OnOff = true;
    public static bool TimeOver7OnOff = true;
    public static bool TimeOver8OnOff = true;

    public static bool PlayerPositioning = true;

    public int StageNumber;

    public Image NoTimeText;
    public Image BossTimeText;
    public Image NoTimeText_J;
    public Image BossTimeText_J;
    public Image NoTimeText_E;
    public Image BossTimeText_E;
    public Image BossTimePanel;

    /// <summary>
    /// Stays true until the fade-in first reaches 250; only then does the alpha follow player
    /// position and the minimum-UI switch.
    /// </summary>
    public bool TimeTextInvisibleOnOff = true;

    public byte MinAlphaValue = 30;
    public byte MaxAlphaValue = 245;

    /// <summary>
    /// Written at the top of Update, so changes made later in a frame show on the next frame.
    /// </summary>
    public byte AlphaValue = 1;


    private void Awake()
    {
        // Awake runs before Start, so the no-time images are already near-invisible before Start
        // and Update first paint.
        TimeTextInvisibleOnOff = true;

        NoTimeText.color = new Color32(255, 255, 255, 1);
        NoTimeText_J.color = new Color32(255, 255, 255, 1);
        NoTimeText_E.color = new Color32(255, 255, 255, 1);
    }

    // Start is called before the first frame update
    void Start()
    {
        _text = GetComponent<Text>();

        // Stage 0 begins visible; stages 1 to 8 begin at alpha 1 and fade in. Stage 7 gets 30
        // seconds.
        if (StageNumber == 0) { AlphaValue = 250; }
        if (StageNumber == 1) { timer = 80.0f; timerResult = 80.0f; AlphaValue = 1; }
        if (StageNumber == 2) { timer = 110.0f; timerResult = 110.0f; AlphaValue = 1; }
        if (StageNumber == 3) { timer = 140.0f; timerResult = 140.0f; AlphaValue = 1; }
        if (StageNumber == 4) { timer = 180.0f; timerResult = 180.0f; AlphaValue = 1; }
        if (StageNumber == 5) { timer = 220.0f; timerResult = 220.0f; AlphaValue = 1; }
        if (StageNumber == 6) { timer = 270.0f; timerResult = 270.0f; AlphaValue = 1; }
        if (StageNumber == 7) { timer = 30.0f; timerResult = 30.0f; AlphaValue = 1; }
        if (StageNumber == 8) { timer = 400.0f; timerResult = 400.0f; AlphaValue = 1; }

        _text.color = new Color32(255, 255, 255, AlphaValue);

        // A BtnCount4 of 1, 2 or 3 picks which label variant is painted; the other two keep their
        // colors, and any other value paints none.
        if (Icon4.BtnCount4 == 1) BossTimeText.color = new Color32(255, 255, 255, AlphaValue);
        if (Icon4.BtnCount4 == 2) BossTimeText_J.color = new Color32(255, 255, 255, AlphaValue);
        if (Icon4.BtnCount4 == 3) BossTimeText_E.color = new Color32(255, 255, 255, AlphaValue);

        BossTimePanel.color = new Color32(255, 255, 255, AlphaValue);
    }

    // Update is called once per frame
    void Update()
    {
        _text.color = new Color32(255, 255, 255, AlphaValue);

        if (Icon4.BtnCount4 == 1) BossTimeText.color = new Color32(255, 255, 255, AlphaValue);
        if (Icon4.BtnCount4 == 2) BossTimeText_J.color = new Color32(255, 255, 255, AlphaValue);
        if (Icon4.BtnCount4 == 3) BossTimeText_E.color = new Color32(255, 255, 255, AlphaValue);

        BossTimePanel.color = new Color32(255, 255, 255, AlphaValue);

        timerResult = Mathf.Floor(timer * 100f) * 0.01f;
        if (Icon3.Convert11 == false)
        {
            // Only bosses 1 to 3 are checked, each only once its dialogue's OnOffDelay is at or
            // below 0; the whole countdown sits under Icon3.Convert11 false.
            if ((TextBoxMgr1.OnOffDelay <= 0.0f && BossesAttack_Common._1BossMainAttackState == true) || (TextBoxManager2.OnOffDelay <= 0.0f && BossesAttack_Common._2BossMainAttackState == true) || (TextBoxManager3.OnOffDelay <= 0.0f && BossesAttack_Common._3BossMainAttackState == true))
            {
                if (BossesBody_Common.isHitTime == true && BossesBody_Common.NowHP >= 1)
                {
                    timer -= Time.deltaTime;
                }
            }
            else
            {
                if (BossesBody_Common.isHitTime == false || (StageNumber == 8 && BossesBody_Common.OnlyStage8TagChange == false))
                {
                    timer -= 0.0f;
                }
            }
        }

        // Index 1 picks timer, shown to two decimals.
        _text.text = string.Format("{1:F2}", min, timer);

        if (timer > 0f)
        {
            if (BossesAttack_Common._1BossMainAttackState == true) TimeOver1OnOff = true;
            if (BossesAttack_Common._2BossMainAttackState == true) TimeOver2OnOff = true;
            if (BossesAttack_Common._3BossMainAttackState == true) TimeOver3OnOff = true;
            if (BossesAttack_Common._4BossMainAttackState == true) TimeOver4OnOff = true;
            if (BossesAttack_Common._5BossMainAttackState == true) TimeOver5OnOff = true;
            if (BossesAttack_Common._6BossMainAttackState == true) TimeOver6OnOff = true;
            if (BossesAttack_Common._7BossMainAttackState == true) TimeOver7OnOff = true;
            if (BossesAttack_Common._8BossMainAttackState == true) TimeOver8OnOff = true;
        }
        else if (timer <= 0f)
        {
            _text.text = " ";
            // The no-time image takes the current alpha, so it follows the same fade and dimming
            // as the label.
            if (Icon4.BtnCount4 == 1) NoTimeText.color = new Color32(255, 255, 255, AlphaValue);
            if (Icon4.BtnCount4 == 2) NoTimeText_J.color = new Color32(255, 255, 255, AlphaValue);
            if (Icon4.BtnCount4 == 3) NoTimeText_E.color = new Color32(255, 255, 255, AlphaValue);
            timer = 0f;
            if (BossesAttack_Common._1BossMainAttackState == true) TimeOver1OnOff = false;
            if (BossesAttack_Common._2BossMainAttackState == true) TimeOver2OnOff = false;
            if (BossesAttack_Common._3BossMainAttackState == true) TimeOver3OnOff = false;
            if (BossesAttack_Common._4BossMainAttackState == true) TimeOver4OnOff = false;
            if (BossesAttack_Common._5BossMainAttackState == true) TimeOver5OnOff = false;
            if (BossesAttack_Common._6BossMainAttackState == true) TimeOver6OnOff = false;
            if (BossesAttack_Common._7BossMainAttackState == true) TimeOver7OnOff = false;
            if (BossesAttack_Common._8BossMainAttackState == true) TimeOver8OnOff = false;
        }
        // Runs before the fade and position blocks, so once TimeTextInvisibleOnOff is false those
        // later assignments replace this 1 in the same frame.
        if (BossesBody_Common.NowHP <= 0 && StageNumber != 0) AlphaValue = 1;

        if (Icon3.Convert11 == false)
        {
            // Stage 0 fades in at once; stages 1 to 3 wait for dialogue lines past 12, 10 and 17.
            // The condition stays true afterwards, so the step repeats each frame.
            if (StageNumber == 0 || (StageNumber == 1 && TextBoxMgr1.currentLine > 12) || (StageNumber == 2 && TextBoxManager2.currentLine > 10) || (StageNumber == 3 && TextBoxManager3.currentLine > 17))
            {
                // Steps of 4 from 1 run 1, 5 … 249, then 253, which is pulled to 250 on the 63rd
                // frame and ends the invisible phase.
                AlphaValue += 4;
                if (AlphaValue >= 250)
                {
                    AlphaValue = 250;
                    TimeTextInvisibleOnOff = false;
                }
            }

            // After the fade, alpha snaps straight to 245 or 30 by player position without
            // stepping; the minimum-UI switch overrides both with 1.
            if (TimeTextInvisibleOnOff == false)
            {
                if (Player_UI_Minimum_Manager.MinimumOnOff == false)
                {
                    if (PlayerPositioning == false)
                    {
                        AlphaValue = 30;
                    }
                    if (PlayerPositioning == true)
                    {
                        AlphaValue = 245;
                    }
                }
                if (Player_UI_Minimum_Manager.MinimumOnOff == true)
                {
                    AlphaValue = 1;
                }
            }
        }
    }

    void OnTriggerStay2D(Collider2D collision)
    {
        // && binds before ||, so the "Player" tag matches regardless of isHitTime.
        if (collision.CompareTag("Player") || collision.CompareTag("Player(NoDamage)") && Player_Life_State.isHitTime == false)
        {
            PlayerPositioning = false;
        }
    }
    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.CompareTag("Player") || collision.CompareTag("Player(NoDamage)") && Player_Life_State.isHitTime == false)
        {
            PlayerPositioning = true;
        }
    }
}

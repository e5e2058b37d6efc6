/*
 * Runs the boss time limit for one stage. Start loads the stage's limit into static timer fields.
 * Update counts down only while a boss main attack is on and the boss is in its hit time with HP
 * left, then shows the time. On reaching zero it shows the no-time image and clears the matching
 * TimeOver flag. The UI dims while the player is inside this object's trigger.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossTimer : MonoBehaviour
{
    private Text _text;

    /// <summary>
    /// Static, so the value carries across scenes; 200 holds only until a Start sets one, and a
    /// StageNumber outside 1 to 8 keeps whatever is already there.
    /// </summary>
    public static float timer = 200.0f;
    public static float timerResult = 200.0f;

    private float min;

    /// <summary>
    /// One flag per boss: true while time remains and false once time runs out during that boss's
    /// main attack.
    /// </summary>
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
    public Image BossTimePanel;

    /// <summary>
    /// Alpha for the text, label, panel and no-time image; it is written to them before this
    /// frame's step, so a change shows one frame later.
    /// </summary>
    public byte AlphaValue = 255;
    public byte MinAlphaValue = 30;
    public byte MaxAlphaValue = 245;

    // Start is called before the first frame update
    void Start()
    {
        _text = GetComponent<Text>();

        if (StageNumber == 1) { timer = 80.0f; timerResult = 80.0f; }
        if (StageNumber == 2) { timer = 110.0f; timerResult = 110.0f; }
        if (StageNumber == 3) { timer = 140.0f; timerResult = 140.0f; }
        if (StageNumber == 4) { timer = 180.0f; timerResult = 180.0f; }
        if (StageNumber == 5) { timer = 220.0f; timerResult = 220.0f; }
        if (StageNumber == 6) { timer = 270.0f; timerResult = 270.0f; }
        if (StageNumber == 7) { timer = 340.0f; timerResult = 340.0f; }
        if (StageNumber == 8) { timer = 400.0f; timerResult = 400.0f; }

        NoTimeText.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Truncates to hundredths, so 12.3456 gives 12.34; it is taken before this frame's
        // decrement, so it trails the shown timer by one frame.
        timerResult = Mathf.Floor(timer * 100f) * 0.01f;
        if (BossesAttack._1BossMainAttackState == true || BossesAttack._2BossMainAttackState == true || BossesAttack._3BossMainAttackState == true || BossesAttack._4BossMainAttackState == true || BossesAttack._5BossMainAttackState == true || BossesAttack._6BossMainAttackState == true || BossesAttack._7BossMainAttackState == true || BossesAttack._8BossMainAttackState == true)
        {
            // Time runs only while the boss can be hit and still has HP; during the rest of the
            // attack it stays frozen.
            if (BossesBody.isHitTime == true && BossesBody.NowHP >= 1)
            {
                timer -= Time.deltaTime;
            }
        }
        else
        {
            if (BossesBody.isHitTime == false)
            {
                timer -= 0.0f;
            }
        }
        // A dead boss sets alpha 1; the colors are written right after, so the UI shows 1 before
        // the positioning step moves it again.
        if (BossesBody.NowHP <= 0) AlphaValue = 1;

        // Index 1 picks timer, shown to two decimals.
        _text.text = string.Format("{1:F2}", min, timer);

        _text.color = new Color32(255, 255, 255, AlphaValue);
        BossTimeText.color = new Color32(255, 255, 255, AlphaValue);
        NoTimeText.color = new Color32(255, 255, 255, AlphaValue);
        BossTimePanel.color = new Color32(255, 255, 255, AlphaValue);

        // Player inside the trigger: alpha steps down 9 per frame to 30, so from 245 it takes 24
        // frames; outside, it climbs back to 245 at the same rate.
        if (PlayerPositioning == false)
        {
            MinAlphaValue = 30;
            // Alpha is a byte, so each step is held within 0 to 255 before the clamp.
            AlphaValue = (byte)Mathf.Max(AlphaValue - 9, 0);
            if (AlphaValue <= MinAlphaValue)
            {
                AlphaValue = MinAlphaValue;
            }
        }
        if (PlayerPositioning == true)
        {
            AlphaValue = (byte)Mathf.Min(AlphaValue + 9, 255);
            if (AlphaValue >= MaxAlphaValue)
            {
                AlphaValue = MaxAlphaValue;
            }
        }

        if (timer > 0f)
        {
            if (BossesAttack._1BossMainAttackState == true) TimeOver1OnOff = true;
            if (BossesAttack._2BossMainAttackState == true) TimeOver2OnOff = true;
            if (BossesAttack._3BossMainAttackState == true) TimeOver3OnOff = true;
            if (BossesAttack._4BossMainAttackState == true) TimeOver4OnOff = true;
            if (BossesAttack._5BossMainAttackState == true) TimeOver5OnOff = true;
            if (BossesAttack._6BossMainAttackState == true) TimeOver6OnOff = true;
            if (BossesAttack._7BossMainAttackState == true) TimeOver7OnOff = true;
            if (BossesAttack._8BossMainAttackState == true) TimeOver8OnOff = true;
        }
        else if (timer <= 0f)
        {
            _text.text = " ";
            NoTimeText.gameObject.SetActive(true);
            // Clamped to zero so the display and timerResult stop at 0 and this branch repeats on
            // every later frame.
            timer = 0f;
            if (BossesAttack._1BossMainAttackState == true) TimeOver1OnOff = false;
            if (BossesAttack._2BossMainAttackState == true) TimeOver2OnOff = false;
            if (BossesAttack._3BossMainAttackState == true) TimeOver3OnOff = false;
            if (BossesAttack._4BossMainAttackState == true) TimeOver4OnOff = false;
            if (BossesAttack._5BossMainAttackState == true) TimeOver5OnOff = false;
            if (BossesAttack._6BossMainAttackState == true) TimeOver6OnOff = false;
            if (BossesAttack._7BossMainAttackState == true) TimeOver7OnOff = false;
            if (BossesAttack._8BossMainAttackState == true) TimeOver8OnOff = false;
        }
    }
    
    void OnTriggerStay2D(Collider2D collision)
    {
        // && binds before ||, so the "Player" tag matches whatever isHitTime is, while
        // "Player(NoDamage)" needs isHitTime false.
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

/*
 * Fades in the boss HP phase marker images and picks which of them show. BossAppearStage selects a
 * layout of one, two or three lines. Under Icon3.Convert11 false, the alpha rises one step per
 * frame once the stage's dialogue passes a set line and drops to 1 when the boss dies. That alpha
 * is then pushed to every image each frame. Under Icon3.Convert12 false only visibility is set and
 * no colors are written.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossPhaseChangeGuideLine : MonoBehaviour
{
    /// <summary>
    /// Stages 0 and 8 share the single-line layout with stages 1 and 2; a value outside 0 to 8
    /// changes no visibility.
    /// </summary>
    public int BossAppearStage;
    public Image Boss12PhaseLine;
    public Image Boss345PhaseLine1;
    public Image Boss345PhaseLine2;
    public Image Boss67PhaseLine1;
    public Image Boss67PhaseLine2;
    public Image Boss67PhaseLine3;

    /// <summary>
    /// Shared alpha for all six images. It is a byte, so the clamp at 250 keeps it from wrapping
    /// past 255.
    /// </summary>
    public byte AlphaValue;

    void Start()
    {
        if (Icon3.Convert11 == false)
        {
            // Starts hidden so the fade-in in Update can raise it.
            AlphaValue = 0;
        }
        if (Icon3.Convert12 == false)
        {
            // Starts fully shown; the Convert12 branch of Update never changes it.
            AlphaValue = 250;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Icon3.Convert11 == false)
        {
            if (BossAppearStage == 0 || (BossAppearStage == 1 && TextBoxMgr1.currentLine >= 13) || (BossAppearStage == 2 && TextBoxManager2.currentLine >= 11) || (BossAppearStage == 3 && TextBoxManager3.currentLine >= 18))
            {
                AlphaValue++;
                // From 0 the fade takes 250 frames; at 250 the increment gives 251 and is pulled
                // back, so the value never wraps.
                if (AlphaValue >= 250)
                {
                    AlphaValue = 250;
                }
            }
            // Runs after the fade step, so a dead boss shows alpha 1 every frame even while the
            // fade condition holds; stage 0 is exempt.
            if (BossesBody_Common.NowHP <= 0 && BossAppearStage != 0) AlphaValue = 1;
            Boss12PhaseLine.color = new Color32(255, 255, 255, AlphaValue);
            Boss345PhaseLine1.color = new Color32(255, 255, 255, AlphaValue);
            Boss345PhaseLine2.color = new Color32(255, 255, 255, AlphaValue);
            Boss67PhaseLine1.color = new Color32(255, 255, 255, AlphaValue);
            Boss67PhaseLine2.color = new Color32(255, 255, 255, AlphaValue);
            Boss67PhaseLine3.color = new Color32(255, 255, 255, AlphaValue);

            // Stages 0, 1, 2 and 8 use one line, 3 to 5 use two and 6 and 7 use three; every other
            // image is switched off.
            if (BossAppearStage == 0 || BossAppearStage == 1 || BossAppearStage == 2 || BossAppearStage == 8)
            {
                Boss12PhaseLine.gameObject.SetActive(true);
                Boss345PhaseLine1.gameObject.SetActive(false);
                Boss345PhaseLine2.gameObject.SetActive(false);
                Boss67PhaseLine1.gameObject.SetActive(false);
                Boss67PhaseLine2.gameObject.SetActive(false);
                Boss67PhaseLine3.gameObject.SetActive(false);
            }

            if (BossAppearStage == 3 || BossAppearStage == 4 || BossAppearStage == 5)
            {
                Boss12PhaseLine.gameObject.SetActive(false);
                Boss345PhaseLine1.gameObject.SetActive(true);
                Boss345PhaseLine2.gameObject.SetActive(true);
                Boss67PhaseLine1.gameObject.SetActive(false);
                Boss67PhaseLine2.gameObject.SetActive(false);
                Boss67PhaseLine3.gameObject.SetActive(false);
            }

            if (BossAppearStage == 6 || BossAppearStage == 7)
            {
                Boss12PhaseLine.gameObject.SetActive(false);
                Boss345PhaseLine1.gameObject.SetActive(false);
                Boss345PhaseLine2.gameObject.SetActive(false);
                Boss67PhaseLine1.gameObject.SetActive(true);
                Boss67PhaseLine2.gameObject.SetActive(true);
                Boss67PhaseLine3.gameObject.SetActive(true);
            }
        }

        // Same layout choice as above but without alpha changes; if both flags are false, both
        // branches run and this one repeats the layout.
        if (Icon3.Convert12 == false)
        {
            if (BossAppearStage == 0 || BossAppearStage == 1 || BossAppearStage == 2 || BossAppearStage == 8)
            {
                Boss12PhaseLine.gameObject.SetActive(true);
                Boss345PhaseLine1.gameObject.SetActive(false);
                Boss345PhaseLine2.gameObject.SetActive(false);
                Boss67PhaseLine1.gameObject.SetActive(false);
                Boss67PhaseLine2.gameObject.SetActive(false);
                Boss67PhaseLine3.gameObject.SetActive(false);
            }

            if (BossAppearStage == 3 || BossAppearStage == 4 || BossAppearStage == 5)
            {
                Boss12PhaseLine.gameObject.SetActive(false);
                Boss345PhaseLine1.gameObject.SetActive(true);
                Boss345PhaseLine2.gameObject.SetActive(true);
                Boss67PhaseLine1.gameObject.SetActive(false);
                Boss67PhaseLine2.gameObject.SetActive(false);
                Boss67PhaseLine3.gameObject.SetActive(false);
            }

            if (BossAppearStage == 6 || BossAppearStage == 7)
            {
                Boss12PhaseLine.gameObject.SetActive(false);
                Boss345PhaseLine1.gameObject.SetActive(false);
                Boss345PhaseLine2.gameObject.SetActive(false);
                Boss67PhaseLine1.gameObject.SetActive(true);
                Boss67PhaseLine2.gameObject.SetActive(true);
                Boss67PhaseLine3.gameObject.SetActive(true);
            }
        }
    }
}

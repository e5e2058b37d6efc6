/*
 * Tests the boss timers and the guide lines. Each test sets the shared boss, dialogue and menu
 * statics and then runs whole seconds. BossTimer counts down from 110 only while its stage's boss
 * attack flag and the boss hit flag are set and the boss has HP; at zero it hides its text and
 * shows NoTimeText. Both timers fade while the ship overlaps them. BossTimer_Common and the guide
 * lines wait for their stage's dialogue line before they fade in.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TimerTests : SceneTest
{
    private static Image AddImage()
    {
        return Add<Image>("Image");
    }

    /// <summary>
    /// The timer of the separate boss scenes, on a 100 by 100 box at the origin.
    /// </summary>
    private static BossTimer AddBossTimer(int stage)
    {
        BossTimer timer = AddWithText<BossTimer>();
        // The 100 by 100 box is the area in which the ship counts as over the timer.
        timer.gameObject.AddComponent<Collider2D>().size = new Vector2(100, 100);
        timer.StageNumber = stage;
        timer.NoTimeText = AddImage();
        timer.BossTimeText = AddImage();
        timer.BossTimePanel = AddImage();
        return timer;
    }

    [Fact]
    public void BossTimerCountsDownOnlyWhileItsBossFights()
    {
        BossesBody.isHitTime = true;
        BossesBody.NowHP = 100;
        BossTimer timer = AddBossTimer(2);
        Text shown = timer.GetComponent<Text>();
        Engine.Run(1);
        // Without the stage 2 attack flag, the time holds at 110.00.
        Assert.Equal("110.00", shown.text);

        // Stage 2 reads _2BossMainAttackState; with it set, one second counts down to 109.00.
        BossesAttack._2BossMainAttackState = true;
        Engine.Run(1);
        Assert.Equal("109.00", shown.text);
        // When isHitTime is cleared, the count stops.
        BossesBody.isHitTime = false;
        Engine.Run(1);
        Assert.Equal("109.00", shown.text);
        BossesBody.isHitTime = true;
        // With NowHP at 0, the count also stops, NoTimeText stays hidden and TimeOver2OnOff is
        // set.
        BossesBody.NowHP = 0;
        Engine.Run(1);
        Assert.Equal("109.00", shown.text);
        Assert.False(timer.NoTimeText.gameObject.activeSelf);
        Assert.True(BossTimer.TimeOver2OnOff);

        BossesBody.NowHP = 100;
        // A frame from 0.01 s ends at exactly 0. The text becomes a single space, NoTimeText is
        // shown and TimeOver2OnOff is cleared.
        BossTimer.timer = 0.01f;
        Engine.Step();
        Assert.Equal(" ", shown.text);
        Assert.Equal(0f, BossTimer.timer);
        Assert.True(timer.NoTimeText.gameObject.activeSelf);
        Assert.False(BossTimer.TimeOver2OnOff);
    }

    [Fact]
    public void BossTimerFadesWhileTheShipIsOverIt()
    {
        BossTimer.PlayerPositioning = true;
        BossesBody.NowHP = 100;
        Text shown = AddBossTimer(1).GetComponent<Text>();
        Collider2D ship = Add<Collider2D>("Ship", 500, 0);
        ship.tag = "Player";
        Engine.Run(1);
        // At x 500 the ship is outside the box and the alpha is 245; inside it drops to 30.
        Assert.Equal(245, shown.color.a);

        ship.transform.position = new Vector3(30, 0, 0);
        Engine.Run(1);
        Assert.Equal(30, shown.color.a);

        ship.transform.position = new Vector3(500, 0, 0);
        Engine.Run(1);
        Assert.Equal(245, shown.color.a);
    }

    [Fact]
    public void BossTimerCommonFadesInAfterItsLineAndCountsDownAfterTheTextBox()
    {
        Choose(1, 1);
        // With Icon4.BtnCount4 at 2, the _J images fade in and the plain ones stay at 0.
        Icon4.BtnCount4 = 2;
        Player_UI_Minimum_Manager.MinimumOnOff = false;
        BossTimer_Common.PlayerPositioning = true;
        BossesAttack_Common._2BossMainAttackState = true;
        BossesBody_Common.isHitTime = true;
        BossesBody_Common.NowHP = 100;
        Dialogue(2, 10);
        TextBoxManager2.OnOffDelay = 1;
        BossTimer_Common timer = AddWithText<BossTimer_Common>();
        timer.StageNumber = 2;
        timer.NoTimeText = AddImage();
        timer.BossTimeText = AddImage();
        timer.NoTimeText_J = AddImage();
        timer.BossTimeText_J = AddImage();
        timer.NoTimeText_E = AddImage();
        timer.BossTimeText_E = AddImage();
        timer.BossTimePanel = AddImage();
        Text shown = timer.GetComponent<Text>();
        Engine.Run(1);
        Assert.Equal(1, shown.color.a);
        Assert.Equal("110.00", shown.text);

        Dialogue(2, 11);
        TextBoxManager2.OnOffDelay = 0;
        Engine.Run(1);
        Assert.Equal(245, shown.color.a);
        Assert.Equal(245, timer.BossTimeText_J.color.a);
        Assert.Equal(0, timer.BossTimeText.color.a);
        Assert.Equal("109.00", shown.text);

        // Turning MinimumOnOff on takes the alpha back to 1.
        Player_UI_Minimum_Manager.MinimumOnOff = true;
        Engine.Run(1);
        Assert.Equal(1, shown.color.a);
    }

    [Theory]
    [InlineData(1, 13, "100000")]
    [InlineData(2, 11, "100000")]
    [InlineData(3, 18, "011000")]
    public void GuideLinesOfTheStageBossShowAndFadeInAfterItsLine(int stage, int line, string shownLines)
    {
        Choose(1, 1);
        BossesBody_Common.NowHP = 100;
        // One line short of the boss line, every guide line stays at alpha 0.
        Dialogue(stage, line - 1);
        BossPhaseChangeGuideLine guide = Add<BossPhaseChangeGuideLine>("GuideLine");
        guide.BossAppearStage = stage;
        Image[] lines = { AddImage(), AddImage(), AddImage(), AddImage(), AddImage(), AddImage() };
        guide.Boss12PhaseLine = lines[0];
        guide.Boss345PhaseLine1 = lines[1];
        guide.Boss345PhaseLine2 = lines[2];
        guide.Boss67PhaseLine1 = lines[3];
        guide.Boss67PhaseLine2 = lines[4];
        guide.Boss67PhaseLine3 = lines[5];
        Engine.Run(1);
        Assert.All(lines, l => Assert.Equal(0, l.color.a));

        Dialogue(stage, line);
        Engine.Run(1);
        // One second after the line, the first guide line has reached alpha 64.
        Assert.Equal(64, lines[0].color.a);
        Engine.Run(4);
        // After four more seconds every line, shown or not, is at alpha 250.
        Assert.All(lines, l => Assert.Equal(250, l.color.a));
        for (int i = 0; i < lines.Length; i++)
        {
            // Stages 1 and 2 show only Boss12PhaseLine; stage 3 shows the two Boss345 lines.
            Assert.Equal(shownLines[i] == '1', lines[i].gameObject.activeSelf);
        }
    }
}

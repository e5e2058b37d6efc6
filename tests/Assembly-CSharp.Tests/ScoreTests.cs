/*
 * Tests the score and HUD text scripts. Each one is added on a Text holder, given its inputs
 * through fields and statics, and stepped once before its text is read. Boss stage scores rise by
 * 10000 per stage from 30000. The clear-bonus test adds BossScoreing, BossDifficultyScore and
 * BossClearScore to one scene, and the bonus it expects is the product of the other two scripts'
 * values and the chosen timer.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScoreTests : SceneTest
{
    [Theory]
    [InlineData(1, "30000")]
    [InlineData(2, "40000")]
    [InlineData(3, "50000")]
    [InlineData(4, "60000")]
    [InlineData(5, "70000")]
    [InlineData(6, "80000")]
    [InlineData(7, "90000")]
    [InlineData(8, "100000")]
    public void BossScoreingShowsItsStageScore(int stage, string shown)
    {
        BossScoreing scoreing = AddWithText<BossScoreing>();
        scoreing.StageNumber = stage;
        Engine.Step();
        Assert.Equal(shown, scoreing.GetComponent<Text>().text);
    }

    [Fact]
    public void ScoreingShowsTheFieldStageScore()
    {
        Text shown = AddWithText<Scoreing>().GetComponent<Text>();
        Engine.Step();
        Assert.Equal("50000", shown.text);
    }

    [Theory]
    [InlineData(1, "(E)1.0")]
    [InlineData(2, "(N)1.5")]
    [InlineData(3, "(H)2.0")]
    public void BossDifficultyScoreShowsTheChosenDifficulty(int difficulty, string shown)
    {
        // Group 2 is the difficulty: picks 1, 2 and 3 show as (E)1.0, (N)1.5 and (H)2.0.
        Choose(2, difficulty);
        Text text = AddWithText<BossDifficultyScore>().GetComponent<Text>();
        Engine.Step();
        Assert.Equal(shown, text.text);
    }

    /// <summary>
    /// Picks the shared (1) or separate (2) boss scenes, whose timer has 42.5 s left; the other
    /// timer has 10.
    /// </summary>
    private static void ChooseTimer(int mode)
    {
        // The timer that is not chosen holds 10, so a script reading the wrong one gives 10.00, or
        // a bonus built on 10 instead of 42.5.
        Choose(1, mode);
        BossTimer_Common.timerResult = mode == 1 ? 42.5f : 10;
        BossTimer.timerResult = mode == 2 ? 42.5f : 10;
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void BossClearScoreMultipliesTheChosenTimer(int mode)
    {
        ChooseTimer(mode);
        Choose(2, 2);
        AddWithText<BossScoreing>().StageNumber = 1;
        AddWithText<BossDifficultyScore>();
        Text bonus = AddWithText<BossClearScore>().GetComponent<Text>();
        Engine.Step();
        // 30000 for stage 1 × 1.5 for Normal × 42.5 s left = 1,912,500, written with thousands
        // separators.
        Assert.Equal("1,912,500", bonus.text);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void BossRemainTimeShowsTheChosenTimer(int mode)
    {
        ChooseTimer(mode);
        Text remain = AddWithText<BossRemainTime>().GetComponent<Text>();
        Engine.Step();
        // The remaining time is shown with two decimals, so 42.5 becomes 42.50.
        Assert.Equal("42.50", remain.text);
    }

    [Theory]
    [InlineData(1, 1, "1장 클리어!")]
    [InlineData(1, 2, "2장 클리어!")]
    [InlineData(1, 3, "3장 클리어!")]
    [InlineData(2, 1, "1章 クリア！")]
    [InlineData(2, 2, "2章 クリア！")]
    [InlineData(2, 3, "3章 クリア！")]
    [InlineData(3, 1, "Stage 1 Clear!")]
    [InlineData(3, 2, "Stage 2 Clear!")]
    [InlineData(3, 3, "Stage 3 Clear!")]
    public void StageClearWordShowsTheStageInTheChosenLanguage(int language, int stage, string shown)
    {
        StageClearWord word = AddWithText<StageClearWord>();
        word.Number = language;
        word.Stage = stage;
        Engine.Step();
        Assert.Equal(shown, word.GetComponent<Text>().text);
    }

    [Fact]
    public void BigTanRotateSpeedPublishesItsSpeed()
    {
        Add<BigTanRotateSpeed>("BigTan").RotateSpeed = 3.5f;
        Engine.Step();
        // The speed set on one instance is read back from a static, where other scripts can see
        // it.
        Assert.Equal(3.5f, BigTanRotateSpeed.RealRotateSpeed);
    }

    [Fact]
    public void SpecialGaugeShowsItsValueAndBlinksGreenWhenFull()
    {
        Slider gauge = Add<Slider>("SpecialGauge");
        gauge.value = 50;
        SpecialGaugeValue value = AddWithText<SpecialGaugeValue>();
        value.SpecialGauge = gauge;
        Text shown = value.GetComponent<Text>();
        Engine.Step();
        Assert.Equal("50", shown.text);
        Assert.Equal(new Color32(255, 255, 255, 255), shown.color);

        gauge.value = 100;
        // Two seconds at 100 let the blink start before the 60 sampled frames.
        Engine.Run(2);
        byte lowest = 255;
        byte highest = 0;
        for (int i = 0; i < 60; i++)
        {
            Engine.Step();
            // While full, the colour stays green (0, 255, 80) and only the alpha changes.
            Assert.Equal(new Color32(0, 255, 80, shown.color.a), shown.color);
            lowest = System.Math.Min(lowest, shown.color.a);
            highest = System.Math.Max(highest, shown.color.a);
        }
        Assert.Equal("100", shown.text);
        // The alpha falls to exactly 150. Its top is checked as a range, 246 to 250.
        Assert.Equal(150, lowest);
        Assert.InRange(highest, (byte)246, (byte)250);

        // While paused, setting the gauge to 20 leaves the text at 100.
        Pause.Switch = true;
        gauge.value = 20;
        Engine.Step();
        Assert.Equal("100", shown.text);
    }
}

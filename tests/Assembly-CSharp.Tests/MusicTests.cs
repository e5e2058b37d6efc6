/*
 * Checks the music scripts. MusicPlay clones its assigned object once. Each stage's BGMChange
 * script, when its stage's dialogue reaches its line, mutes the AudioSource on its object and
 * clones the boss music exactly once; one line earlier it changes neither.
 */
using UnityEngine;
using Xunit;

public class MusicTests : SceneTest
{
    [Fact]
    public void MusicPlaySpawnsOneCloneOfItsMusic()
    {
        Add<MusicPlay>("MusicPlay").Music = new GameObject("FieldMusic");
        Engine.Run(1);
        Assert.Single(Engine.Objects, o => o.name == "FieldMusic(Clone)");
    }

    private static AudioSource AddBGMChange(int stage)
    {
        // A shared volume of 0.7 lets the assertions tell a muted source (0) from an untouched one
        // (0.7). A stage outside 1 to 3 adds no change script at all.
        Icon4.BGMRealVolume = 0.7f;
        AudioSource source = Add<AudioSource>("BGMChange");
        GameObject bossMusic = new GameObject("BossMusic");
        if (stage == 1) source.gameObject.AddComponent<BGMChange1>().BossBGM = bossMusic;
        if (stage == 2) source.gameObject.AddComponent<BGMChange2>().BossBGM = bossMusic;
        if (stage == 3) source.gameObject.AddComponent<BGMChange3>().BossBGM = bossMusic;
        return source;
    }

    [Theory]
    [InlineData(1, 10)]
    [InlineData(2, 8)]
    [InlineData(3, 11)]
    public void BossMusicStartsOnceAtItsDialogueLine(int stage, int line)
    {
        AudioSource source = AddBGMChange(stage);
        Dialogue(stage, line);
        Engine.Run(1);
        Assert.Equal(0f, source.volume);
        Assert.Single(Engine.Objects, o => o.name == "BossMusic(Clone)");
    }

    [Theory]
    [InlineData(1, 10)]
    [InlineData(2, 8)]
    [InlineData(3, 11)]
    public void OneLineShortOfItNothingChanges(int stage, int line)
    {
        AudioSource source = AddBGMChange(stage);
        Dialogue(stage, line - 1);
        Engine.Run(1);
        Assert.Equal(0.7f, source.volume);
        Assert.DoesNotContain(Engine.Objects, o => o.name == "BossMusic(Clone)");
    }
}

/*
 * Tests the player shots against a BubblePiece_Pool that the constructor adds with a Piece
 * template. Pieces counts the active Piece clones, which tells how many pieces a shield hit
 * released. The side shots are checked for spread, heading, acceleration, switching off past their
 * limit, and breaking on shields. The homing shot is checked for chasing an enemy and switching
 * off after losing it.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShotTests : SceneTest
{
    public ShotTests()
    {
        Add<BubblePiece_Pool>("BubblePiece_Pool").BubblePiece = new GameObject("Piece");
    }

    private static int Pieces()
    {
        return Engine.Objects.Count(o => o.name == "Piece(Clone)" && o.activeSelf);
    }

    private static Collider2D AddShield(Vector3 position)
    {
        Collider2D shield = Add<Collider2D>("Shield", position.x, position.y);
        shield.tag = "BossShield";
        return shield;
    }

    [Theory]
    [InlineData(typeof(Player_Fire_Move_Sub2), 260f, 280f)]
    [InlineData(typeof(Player_Fire_Move_Sub3), 230f, 310f)]
    public void SideShotFliesRightWithinItsSpreadAndBreaksShields(Type script, float low, float high)
    {
        // Forty shots, 500 units apart in y, sample the random spread, since every one's
        // RotateValue must lie in the range.
        dynamic[] moves = new dynamic[40];
        for (int i = 0; i < moves.Length; i++)
        {
            moves[i] = Add<SpriteRenderer>("Shot", 0, 500 * i).gameObject.AddComponent(script);
            moves[i].MoveSpeed = 64f;
            moves[i].AccelValue = 1f;
            moves[i].DestroyYPos = 100f;
        }
        dynamic move = moves[0];
        GameObject shot = move.gameObject;
        shot.AddComponent<Collider2D>();
        Engine.Step();
        Assert.All(moves, m => Assert.InRange((float)m.RotateValue, low, high));
        Vector3 from = shot.transform.position;
        Engine.Step();
        Vector3 to = shot.transform.position;
        double heading = Math.Atan2(to.y - from.y, to.x - from.x) * 180 / Math.PI;
        // The heading is RotateValue − 270 degrees; for Sub2, 260 to 280 means −10 to 10 degrees,
        // about straight right.
        Assert.InRange(heading, low - 270 - 0.001, high - 270 + 0.001);
        // Speed grows by AccelValue each frame: 64 + 1 + 1 after two steps.
        Assert.Equal(66f, (float)move.MoveSpeed);

        Engine.Run(2);
        Assert.False(shot.activeSelf);
        // The shot switches off once its x reaches DestroyYPos, 100.
        Assert.True(shot.transform.position.x >= 100);

        shot.transform.position = new Vector3(0, 0, 0);
        shot.SetActive(true);
        Engine.Step();
        Assert.True(shot.activeSelf);
        AddShield(shot.transform.position);
        Engine.Step();
        Assert.False(shot.activeSelf);
        // A side shot hitting a shield switches off and releases 2 pieces.
        Assert.Equal(2, Pieces());
    }

    private static Player_Fire_Move_Sub_Homing AddHoming()
    {
        Player_Fire_Move_Sub_Homing shot = Add<Player_Fire_Move_Sub_Homing>("Homing");
        shot.gameObject.AddComponent<Collider2D>();
        shot.MoveSpeed = 64;
        shot.DestroyXPos = 5000;
        return shot;
    }

    private static GameObject AddEnemy()
    {
        GameObject enemy = Add<EnemyChasingPoint>("Enemy", 1000, 0).gameObject;
        enemy.tag = "Enemy";
        return enemy;
    }

    [Fact]
    public void HomingShotChasesTheEnemyAndSwitchesOffAfterItIsGone()
    {
        GameObject enemy = AddEnemy();
        Player_Fire_Move_Sub_Homing shot = AddHoming();
        Engine.Run(1);
        // At 64 per second toward the enemy at (1000, 0), one second brings it to about x 63.
        Assert.InRange(shot.transform.position.x, 62, 64);
        Assert.InRange(shot.transform.position.y, 0, 1);

        enemy.SetActive(false);
        Engine.Run(2.4f);
        Assert.True(shot.gameObject.activeSelf);
        Engine.Run(0.2f);
        // With no enemy, the shot stays on at 2.4 s and is off by 2.6 s.
        Assert.False(shot.gameObject.activeSelf);

        shot.gameObject.SetActive(true);
        AddShield(shot.transform.position);
        Engine.Step();
        Assert.False(shot.gameObject.activeSelf);
        // A homing shot releases 1 piece on a shield, against 2 for the side shots.
        Assert.Equal(1, Pieces());
    }

    [Fact]
    public void HomingShotStaysOnIfAnEnemyComesBackInTime()
    {
        GameObject enemy = AddEnemy();
        Player_Fire_Move_Sub_Homing shot = AddHoming();
        Engine.Step();
        enemy.SetActive(false);
        // The enemy returns after 2 s, before the switch-off, so the shot stays on.
        Engine.Run(2);
        enemy.SetActive(true);
        Engine.Run(1);
        Assert.True(shot.gameObject.activeSelf);
    }
}

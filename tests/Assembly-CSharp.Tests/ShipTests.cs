/*
 * Tests the two ship movement scripts on a camera view from 0 to 1920 by 0 to 1080. Hold sets the
 * arrow and shift keys for the frames that follow, and Engine.Run or Engine.Step advances time.
 * Positions are checked against 250 units per second, half that with LeftShift. The view edges or
 * a band clamp the ship, and an obstacle pushes it back. Once AfterClearSceneMove.GoToNextScene is
 * false, the ship drifts right whatever the input.
 */
using UnityEngine;
using Xunit;

public class ShipTests : SceneTest
{
    /// <summary>
    /// What one frame at the ship's full speed of 250 moves it.
    /// </summary>
    private const float Step = 250f / 64;

    public ShipTests()
    {
        AddCamera();
        // True stands for normal play; tests set it to false to reach the after-clear movement.
        AfterClearSceneMove.GoToNextScene = true;
        AfterClearSceneMove.NextSceneDelay = 8;
        BottomObjectScale.PlayerMoveSealOnOff = true;
        Player_Life_State.ItemFinder = null;
    }

    /// <summary>
    /// The ship with its body animator beside it, which Start fetches for the chosen body.
    /// </summary>
    private static Player_Move AddShip()
    {
        // These are statics shared between tests, so each ship sets them again before it is added.
        Player_Move.MoveBlock = true;
        Player_Move.isLive = true;
        Player_Move.DirectionIdle = true;
        Player_Weapon_State.FireReadyEffectOnOff = false;
        Player_Move ship = Add<Player_Move>("Ship", 960, 540);
        ship.gameObject.AddComponent<Collider2D>().size = new Vector2(10, 10);
        ship.gameObject.AddComponent<Animator>();
        return ship;
    }

    private static void Hold(params KeyCode[] keys)
    {
        // All five keys are set on each call, so any key not passed is released, and Hold()
        // releases them all.
        foreach (KeyCode key in new[] { KeyCode.UpArrow, KeyCode.DownArrow, KeyCode.LeftArrow, KeyCode.RightArrow, KeyCode.LeftShift })
        {
            Engine.Hold(key, System.Array.IndexOf(keys, key) >= 0);
        }
    }

    [Fact]
    public void ShipMovesWithTheArrowsStaysOnScreenAndFliesRightAfterTheClear()
    {
        Choose(3, 1);
        Transform ship = AddShip().transform;
        Animator body = ship.GetComponent<Animator>();
        Hold(KeyCode.RightArrow);
        Engine.Run(1);
        // 960 + 250 after one second of RightArrow at full speed.
        Assert.Equal(1210f, ship.position.x, 2);
        Assert.True(body.GetBool("Player_FrontWard"));

        Hold(KeyCode.LeftArrow, KeyCode.LeftShift);
        Engine.Run(1);
        // LeftShift halves the speed: 1210 − 125 = 1085.
        Assert.Equal(1085f, ship.position.x, 2);
        Assert.True(body.GetBool("Player_BackWard"));
        Assert.True(body.GetBool("Player1_Special"));

        Hold(KeyCode.UpArrow);
        Engine.Run(3);
        Hold();
        Engine.Step();
        // Three seconds up would reach 540 + 750 = 1290, but the ship is held at 1080, the top of
        // the view.
        Assert.Equal(1080f, ship.position.y, 2);

        AfterClearSceneMove.GoToNextScene = false;
        Hold(KeyCode.LeftArrow);
        Engine.Step();
        // After the clear, one frame moves the ship right by 2.5 × Step even while LeftArrow is
        // held.
        Assert.Equal(1085f + 2.5f * Step, ship.position.x, 2);
    }

    [Theory]
    [InlineData(KeyCode.UpArrow, 0, -1)]
    [InlineData(KeyCode.DownArrow, 0, 1)]
    [InlineData(KeyCode.LeftArrow, 1, 0)]
    [InlineData(KeyCode.RightArrow, -1, 0)]
    public void ObstaclePushesTheShipAgainstTheHeldKeyFor005Seconds(KeyCode key, int x, int y)
    {
        Transform ship = AddShip().transform;
        Hold(key);
        Engine.Step();
        Vector3 start = ship.position;
        Collider2D obstacle = Add<Collider2D>("Obstacle", start.x, start.y);
        obstacle.size = new Vector2(100, 100);
        obstacle.tag = "obstacle";
        // At the 1/64 s frame that Step assumes, this covers four frames. Each frame moves the
        // ship one full Step against the held key; UpArrow, for example, lowers y by 4 × Step.
        Engine.Run(4 / 64f);
        Assert.Equal(start.x + 4 * Step * x, ship.position.x, 2);
        Assert.Equal(start.y + 4 * Step * y, ship.position.y, 2);

        Engine.Step();
        // On the fifth frame the held key moves the ship one Step back, leaving it 3 Steps from
        // where it started.
        Assert.Equal(start.x + 3 * Step * x, ship.position.x, 2);
        Assert.Equal(start.y + 3 * Step * y, ship.position.y, 2);
    }

    [Fact]
    public void VerticalShipStaysInItsBandAndReadsInputOnlyInPlay()
    {
        // Player_Move2 has its own statics, apart from Player_Move's.
        Player_Move2.MoveBlock = true;
        Player_Move2.isLive = true;
        Transform ship = Add<Player_Move2>("Ship", 960, 540).transform;
        Hold(KeyCode.UpArrow, KeyCode.LeftArrow);
        Engine.Run(5);
        Hold();
        Engine.Step();
        // Up and left for five seconds leave the ship at y 972 and x 0, the top and left of its
        // band.
        Assert.Equal(972, ship.position.y, 2);
        Assert.Equal(0, ship.position.x, 2);

        Hold(KeyCode.DownArrow, KeyCode.RightArrow);
        Engine.Run(8);
        Hold();
        Engine.Step();
        // Down and right leave it at y −54 and x 1920, so the band runs from −54 to 972 in y.
        Assert.Equal(-54, ship.position.y, 2);
        Assert.Equal(1920, ship.position.x, 2);

        AfterClearSceneMove.GoToNextScene = false;
        Hold(KeyCode.UpArrow);
        Engine.Step();
        Assert.Equal(-54, ship.position.y, 2);
        // After the clear, UpArrow no longer changes y, and x grows by 2.5 × Step in one frame.
        Assert.Equal(1920 + 2.5f * Step, ship.position.x, 2);
    }
}

// The example scene: the stage 1 boss scene of the shared boss mode, built as the Unity scene would
// build it, with the title menu, the dialogue and the boss played as their absent scripts would.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Makes a bare object holding only an Image, so the scripts get a reference to a real component
// without any other setup.
Image NewImage(string name)
{
    return new GameObject(name).AddComponent<Image>();
}

// Adds the Text before T, so the object already holds a Text when T is added; callers reach that
// Text through GetComponent<Text>().
T NewText<T>(string name) where T : Component
{
    GameObject holder = new GameObject(name);
    holder.AddComponent<Text>();
    return holder.AddComponent<T>();
}

// The title menu: shared boss scene, Normal, ship body 1.
Icon3.Convert11 = false;
Icon3.Convert22 = false;
Icon3.Convert31 = false;

// Centred at (960, 540) with orthographicSize 540 and aspect 16/9, the view spans x 0 to 1920
// (half width 540 * 16/9 = 960) and y 0 to 1080; the MainCamera tag lets Camera.main find it.
GameObject view = new GameObject("Main Camera");
view.tag = "MainCamera";
view.transform.position = new Vector3(960, 540, -10);
Camera camera = view.AddComponent<Camera>();
camera.orthographicSize = 540;
camera.aspect = 16f / 9f;

// The colour prefabs are empty objects; the count at the end looks for copies of Red named
// Red(Clone).
Kill_Destroy_Effect_Pool pool = new GameObject("Kill_Destroy_Effect_Pool").AddComponent<Kill_Destroy_Effect_Pool>();
pool.Effect1_Green = new GameObject("Green");
pool.Effect1_Orange = new GameObject("Orange");
pool.Effect1_Pink = new GameObject("Pink");
pool.Effect1_Purple = new GameObject("Purple");
pool.Effect1_Red = new GameObject("Red");
pool.Effect1_Sky = new GameObject("Sky");

GameObject ship = new GameObject("Player");
ship.tag = "Player";
ship.transform.position = new Vector3(300, 540, 0);
ship.AddComponent<Collider2D>().size = new Vector2(60, 60);
ship.AddComponent<Animator>();
ship.AddComponent<Player_Move>();

BossTimer_Common timer = NewText<BossTimer_Common>("BossTimer");
timer.transform.position = new Vector3(960, 1020, 0);
// By Collider2D.Overlaps, this box touches the ship's 60 by 60 box while they are within (60 +
// 300) / 2 = 180 on x and (60 + 80) / 2 = 70 on y.
timer.gameObject.AddComponent<Collider2D>().size = new Vector2(300, 80);
timer.StageNumber = 1;
timer.NoTimeText = NewImage("NoTimeText");
timer.BossTimeText = NewImage("BossTimeText");
timer.NoTimeText_J = NewImage("NoTimeText_J");
timer.BossTimeText_J = NewImage("BossTimeText_J");
timer.NoTimeText_E = NewImage("NoTimeText_E");
timer.BossTimeText_E = NewImage("BossTimeText_E");
timer.BossTimePanel = NewImage("BossTimePanel");

Text remain = NewText<BossRemainTime>("BossRemainTime").GetComponent<Text>();
BossScoreing scoreing = NewText<BossScoreing>("BossScoreing");
scoreing.StageNumber = 1;
Text difficulty = NewText<BossDifficultyScore>("BossDifficultyScore").GetComponent<Text>();
Text bonus = NewText<BossClearScore>("BossClearScore").GetComponent<Text>();

BossPhaseChangeGuideLine guide = new GameObject("BossPhaseChangeGuideLine").AddComponent<BossPhaseChangeGuideLine>();
guide.BossAppearStage = 1;
guide.Boss12PhaseLine = NewImage("Boss12PhaseLine");
guide.Boss345PhaseLine1 = NewImage("Boss345PhaseLine1");
guide.Boss345PhaseLine2 = NewImage("Boss345PhaseLine2");
guide.Boss67PhaseLine1 = NewImage("Boss67PhaseLine1");
guide.Boss67PhaseLine2 = NewImage("Boss67PhaseLine2");
guide.Boss67PhaseLine3 = NewImage("Boss67PhaseLine3");

GameObject music = new GameObject("MusicPlay");
music.AddComponent<AudioSource>();
music.AddComponent<MusicPlay>().Music = new GameObject("FieldMusic");
GameObject change = new GameObject("BGMChange1");
change.AddComponent<AudioSource>();
change.AddComponent<BGMChange1>().BossBGM = new GameObject("BossMusic");

GameObject boss = new GameObject("Boss1");
boss.transform.position = new Vector3(1500, 540, 0);
boss.AddComponent<Destroy_Effect_Red_Boss>().EffectPoint = boss.transform;
boss.SetActive(false);

// Time.deltaTime is 1/64, so this is 64 and the loop runs 640 frames, ten seconds.
int framesPerSecond = (int)(1 / Time.deltaTime);
for (int frame = 1; frame <= 10 * framesPerSecond; frame++)
{
    // The dialogue shows a line every quarter second up to line 14; then the boss attacks.
    if (frame % (framesPerSecond / 4) == 0 && TextBoxMgr1.currentLine < 14)
    {
        TextBoxMgr1.currentLine++;
        if (TextBoxMgr1.currentLine == 14)
        {
            // The attack, the hit time and the full HP start together, and only once.
            BossesAttack_Common._1BossMainAttackState = true;
            BossesBody_Common.isHitTime = true;
            BossesBody_Common.NowHP = 100;
        }
    }
    // At 8 seconds the boss dies and its object, with its burst, is switched on.
    if (frame == 8 * framesPerSecond)
    {
        // HP goes to zero before the object is switched on, so its behaviours, never woken while
        // inactive, see zero HP when the next Step wakes them.
        BossesBody_Common.NowHP = 0;
        boss.SetActive(true);
    }
    // The right arrow for the first second, then the up arrow with Shift for the next.
    Engine.Hold(KeyCode.RightArrow, frame <= framesPerSecond);
    // Up and Shift are both held for frames 65 to 128.
    Engine.Hold(KeyCode.UpArrow, frame > framesPerSecond && frame <= 2 * framesPerSecond);
    Engine.Hold(KeyCode.LeftShift, frame > framesPerSecond && frame <= 2 * framesPerSecond);

    // The keys are set before the frame, so Update reads this frame's input through Input.GetKey.
    Engine.Step();

    // True on frames 64, 128 and so on up to 640, giving ten lines.
    if (frame % framesPerSecond == 0)
    {
        System.Console.WriteLine($"{frame / framesPerSecond,2} s: ship ({ship.transform.position.x:F2}, {ship.transform.position.y:F2}), timer \"{timer.GetComponent<Text>().text}\", remaining {remain.text}, stage score {scoreing.GetComponent<Text>().text}, difficulty {difficulty.text}, clear bonus {bonus.text}");
    }
}
// A switched-off effect is reused, so this counts only the copies the pool had to make.
System.Console.WriteLine($"red effects made by the pool: {Engine.Objects.Count(o => o.name == "Red(Clone)")}");
System.Console.WriteLine($"boss music clones: {Engine.Objects.Count(o => o.name == "BossMusic(Clone)")}");

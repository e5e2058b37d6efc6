/*
 * Controls the player body with up to three animators. In Update, an optional pull toward a seal
 * point runs first. Move then clamps the body to the camera view and handles arrow-key movement
 * and animation. An obstacle push-back follows, and last, while both the clear-scene and item
 * conditions fail, the body auto-slides right and weapon and bomb flags are re-enabled. Static
 * direction flags carry the last held arrows from Move into the push-back, and static position
 * fields publish where the body is. Input is only read while MoveBlock is true, so during a
 * push-back the flags keep their values from the last input frame.
 */
using UnityEngine;

public class Player_Move : MonoBehaviour
{
    public static Vector3 pos;

    /// <summary>
    /// The walk and special bools of each body are guarded by its Icon3 flag being false, except
    /// the special-off step in Move, which touches all three.
    /// </summary>
    public Animator _animator_Body1;
    public Animator _animator_Body2;
    public Animator _animator_Body3;

    public static Vector2 Direction = new Vector2(0, 0);
    /// <summary>
    /// isLive gates all keyboard movement in Move; when it is false, neither input branch reads the
    /// arrows.
    /// </summary>
    public static bool isLive = true;
    /// <summary>
    /// Each Direction flag is true when that arrow was not held on the last input frame and false
    /// while it was; the push-back in Update moves opposite to each false flag.
    /// </summary>
    public static bool DirectionUp = true; //¹æÆÄ¼ö ¹üÀ§ ¿ÜÀý½Ã Move±â´É Á¤Áö
    public static bool DirectionDown = true; //¹æÆÄ¼ö ¹üÀ§ ¿ÜÀý½Ã Move±â´É Á¤Áö
    public static bool DirectionLeft = true; //¹æÆÄ¼ö ¹üÀ§ ¿ÜÀý½Ã Move±â´É Á¤Áö
    public static bool DirectionRight = true; //¹æÆÄ¼ö ¹üÀ§ ¿ÜÀý½Ã Move±â´É Á¤Áö
    /// <summary>
    /// False when no arrow was held on the last input frame; the push-back then moves the body up.
    /// </summary>
    public static bool DirectionIdle = true;
    public float Speed = 250;
    /// <summary>
    /// Set false when the body touches the top or bottom of the view, and set back to true only in
    /// the middle band checked in Move.
    /// </summary>
    public static bool BoundaryCheck; //Ä³¸¯ÅÍ ¹æÇâÅ°(À§,¾Æ·¡) ¿ÜÀý½Ã ¹æÅº ÄÄÇ»ÅÍ Á¦¾î
    /// <summary>
    /// True in normal play. An obstacle trigger sets it false to start a short push-back, during
    /// which Move ignores input, and Update sets it back to true when BlockCount runs out.
    /// </summary>
    public static bool MoveBlock;
    /// <summary>
    /// Seconds of push-back left. It is held at 0.05 while MoveBlock is true, so the 0.02 start
    /// value is replaced on the first frame that MoveBlock is true.
    /// </summary>
    public float BlockCount = 0.02f;

    /// <summary>
    /// Body position copied in Move before this frame's input is applied, and read back by the seal
    /// pull in the next Update.
    /// </summary>
    public static Vector3 Playervector;
    public static float PlayerXvector;
    public static float PlayerYvector;

    /// <summary>
    /// For each body whose Icon3 flag is false, the field is replaced by the Animator on this same
    /// object, so all such bodies share one animator; a body whose flag is true keeps its inspector
    /// value.
    /// </summary>
    void Start()
    {
        if (Icon3.Convert31 == false)
        {
            _animator_Body1 = GetComponent<Animator>();
        }

        if (Icon3.Convert32 == false)
        {
            _animator_Body2 = GetComponent<Animator>();
        }

        if (Icon3.Convert33 == false)
        {
            _animator_Body3 = GetComponent<Animator>();
        }

        // Starts true until Move sees the body at a vertical edge.
        BoundaryCheck = true;
    }

    void Update()
    {
        // While the seal flag is false, the body is placed 10% of the way from the position stored
        // in the previous Move toward the seal point; e.g. stored (0,0) and seal (100,0) put it at
        // (10,0). Any movement applied after that snapshot last frame (keys, push-back,
        // auto-slide) is overwritten by this.
        if (BottomObjectScale.PlayerMoveSealOnOff == false)
        {
            transform.position = Vector3.Lerp(Playervector, MoveSealPosition.SealPositionVector, 0.1f);
        }

        // Move clamps the body, republishes its position and reads keys; the push-back below then
        // uses the direction flags it left.
        Move();

        // Outside a push-back, the timer is kept topped up so each new push-back lasts 0.05 s.
        if (MoveBlock)
        {
            BlockCount = 0.05f;
        }

        // Push-back after an obstacle hit: each direction whose flag is false moves the body the
        // opposite way at full Speed, and no arrow held (DirectionIdle false) pushes it up.
        // Because Move skips input while MoveBlock is false, the flags stay as they were on the
        // last input frame.
        if (MoveBlock == false)
        {
            if (DirectionUp == false)
            {
                transform.Translate(Vector2.down * Speed * Time.deltaTime);
            }

            if (DirectionDown == false || DirectionIdle == false)
            {
                transform.Translate(Vector2.up * Speed * Time.deltaTime);
            }

            if (DirectionLeft == false)
            {
                transform.Translate(Vector2.right * Speed * Time.deltaTime);
            }

            if (DirectionRight == false)
            {
                transform.Translate(Vector2.left * Speed * Time.deltaTime);
            }


            // At Speed 250 the push lasts about 0.05 s, roughly 12.5 units per active axis,
            // including the frame that drives the timer to zero.
            BlockCount -= Time.deltaTime;

            if (BlockCount <= 0)
            {
                MoveBlock = true;
            }
        }

        // Auto mode covers exactly the cases where Move reads no keys, since Move's input
        // condition is the negation of this one. Each frame it sets the isLive, IsFirePossible and
        // BombState flags of the weapon and bomb classes to true and slides the body right at 2.5
        // times Speed, 625 units/s at Speed 250.
        if (AfterClearSceneMove.GoToNextScene == false && Player_Life_State.ItemFinder == null)
        {
            Player_Fire.isLive = true;
            Player_Fire2.isLive = true;
            Player_SubWeapon_State.isLive = true;
            Player_Weapon_State.IsFirePossible = true;
            Player_Bomb_State.BombState = true;
            Player_Bomb_State2.BombState = true;
            transform.Translate(Vector2.right * Speed * 2.5f * Time.deltaTime);


            // Shows the forward walk on every enabled body while sliding.
            if (Icon3.Convert31 == false)
            {
                _animator_Body1.SetBool("Player_FrontWard", true);
                _animator_Body1.SetBool("Player_BackWard", false);
            }

            if (Icon3.Convert32 == false)
            {
                _animator_Body2.SetBool("Player_FrontWard", true);
                _animator_Body2.SetBool("Player_BackWard", false);
            }

            if (Icon3.Convert33 == false)
            {
                _animator_Body3.SetBool("Player_FrontWard", true);
                _animator_Body3.SetBool("Player_BackWard", false);
            }
        }
    }

    void OnTriggerEnter2D(Collider2D col)  
    {
        // Only the obstacle tag starts a push-back.
        if (col.gameObject.tag == "obstacle")
        {
            MoveBlock = false;
        }
    }

    public void Move()
    {
        // Clamping only starts once NextSceneDelay reaches 8; before that the body may leave the
        // view.
        if (AfterClearSceneMove.NextSceneDelay >= 8)
        {
            // This local pos hides the static field of the same name. x and y are in viewport
            // units from 0 to 1, and z keeps the camera distance so the conversion back returns
            // the same depth.
            Vector3 pos = Camera.main.WorldToViewportPoint(transform.position);

            if (pos.y <= 0) //Ä³¸¯ÅÍ°¡ ¹Ù´ÚÀ¸·Î Áö³ª°¡Áö ¸øÇÏµµ·Ï(÷Î¹Ù±âÀü)
            {
                pos.y = 0;

                BoundaryCheck = false;
            }
            if (pos.y >= 1) //Ä³¸¯ÅÍ°¡ Ãµ°£À¸·Î Áö³ª°¡Áö ¸øÇÏµµ·Ï(÷Î¹Ù±âÀü)
            {
                pos.y = 1;

                BoundaryCheck = false;
            }

            // Hysteresis: after an edge sets BoundaryCheck false, it only turns true again once y
            // is strictly between 0.2 and 0.8; at y 0.1 or 0.9 it keeps its previous value.
            if (pos.y > 0.2f && pos.y < 0.8f)
            {
                BoundaryCheck = true;
            }

            // The horizontal clamp leaves BoundaryCheck alone; only the vertical edges change it.
            if (pos.x <= 0) //Ä³¸¯ÅÍ°¡ ¿ÞÂÊ¹üÀ§ ¿ÜÀ¸·Î Áö³ª°¡Áö ¸øÇÏµµ·Ï(÷Î¹Ù±âÀü)
            {
                pos.x = 0;
            }
            if (pos.x >= 1) //Ä³¸¯ÅÍ°¡ ¿À¸¥ÂÊ¹üÀ§ ¿ÜÀ¸·Î Áö³ª°¡Áö ¸øÇÏµµ·Ï(÷Î¹Ù±âÀü)
            {
                pos.x = 1;
            }

            transform.position = Camera.main.ViewportToWorldPoint(pos);
        }

        // Published before input moves the body, so readers of these fields and the seal pull in
        // the next Update see the position without this frame's key movement.
        Playervector = this.transform.position;
        PlayerXvector = Playervector.x;
        PlayerYvector = Playervector.y;
        this.transform.position = Playervector;

        // Keys are read only when the clear-scene flag is set or an item finder exists, no
        // push-back is running, Pause.Switch is off and Player_Life_State.Switch is false.
        if (AfterClearSceneMove.GoToNextScene == true || Player_Life_State.ItemFinder != null)
        {
            if (MoveBlock == true && Pause.Switch == false && Player_Life_State.Switch == false)
            {

                // The Shift branch moves at half Speed, 125 units/s at Speed 250; the else branch
                // has the same logic at full Speed.
                if (Input.GetKey(KeyCode.LeftShift) && isLive == true)
                {
                    // Every flag is reset each input frame, so a flag is false only while its
                    // arrow is held now.
                    DirectionUp = true;
                    DirectionDown = true;
                    DirectionRight = true;
                    DirectionLeft = true;
                    DirectionIdle = false;

                    // When the fire-ready effect is off, each enabled body plays its special state
                    // with the walk and idle bools cleared.
                    if (Player_Weapon_State.FireReadyEffectOnOff == false)
                    {
                        if (Icon3.Convert31 == false)
                        {
                            _animator_Body1.SetBool("Player1_Special", true);
                            _animator_Body1.SetBool("Player_FrontWard", false);
                            _animator_Body1.SetBool("Player_BackWard", false);
                            _animator_Body1.SetBool("Player_Idle", false);
                        }

                        if (Icon3.Convert32 == false)
                        {
                            _animator_Body2.SetBool("Player2_Player3_Special", true);
                            _animator_Body2.SetBool("Player_FrontWard", false);
                            _animator_Body2.SetBool("Player_BackWard", false);
                            _animator_Body2.SetBool("Player_Idle", false);
                        }

                        if (Icon3.Convert33 == false)
                        {
                            _animator_Body3.SetBool("Player2_Player3_Special", true);
                            _animator_Body3.SetBool("Player_FrontWard", false);
                            _animator_Body3.SetBool("Player_BackWard", false);
                            _animator_Body3.SetBool("Player_Idle", false);
                        }
                    }

                    // This clears the special bool on all three animators without the Icon3
                    // checks, so each of the three fields needs an Animator whenever the
                    // fire-ready effect is on.
                    if (Player_Weapon_State.FireReadyEffectOnOff == true)
                    {
                        _animator_Body1.SetBool("Player1_Special", false);
                        _animator_Body2.SetBool("Player2_Player3_Special", false);
                        _animator_Body3.SetBool("Player2_Player3_Special", false);
                    }

                    // DirectionIdle was just set false, so this always clears both walk bools
                    // before the arrows below set them again.
                    if (DirectionIdle == false)
                    {
                        if (Icon3.Convert31 == false)
                        {
                            _animator_Body1.SetBool("Player_FrontWard", false);
                            _animator_Body1.SetBool("Player_BackWard", false);
                        }

                        if (Icon3.Convert32 == false)
                        {
                            _animator_Body2.SetBool("Player_FrontWard", false);
                            _animator_Body2.SetBool("Player_BackWard", false);
                        }

                        if (Icon3.Convert33 == false)
                        {
                            _animator_Body3.SetBool("Player_FrontWard", false);
                            _animator_Body3.SetBool("Player_BackWard", false);
                        }
                    }

                    // Up and Down only clear both walk bools, so vertical movement shows neither
                    // the forward nor the backward walk.
                    if (Input.GetKey(KeyCode.UpArrow))
                    {
                        transform.Translate(Vector2.up * Speed * Time.deltaTime * 0.5f);

                        if (Icon3.Convert31 == false)
                        {
                            _animator_Body1.SetBool("Player_FrontWard", false);
                            _animator_Body1.SetBool("Player_BackWard", false);
                        }

                        if (Icon3.Convert32 == false)
                        {
                            _animator_Body2.SetBool("Player_FrontWard", false);
                            _animator_Body2.SetBool("Player_BackWard", false);
                        }

                        if (Icon3.Convert33 == false)
                        {
                            _animator_Body3.SetBool("Player_FrontWard", false);
                            _animator_Body3.SetBool("Player_BackWard", false);
                        }

                        DirectionUp = false;
                        DirectionIdle = true;
                    }
                    if (Input.GetKey(KeyCode.DownArrow))
                    {
                        transform.Translate(Vector2.down * Speed * Time.deltaTime * 0.5f);

                        if (Icon3.Convert31 == false)
                        {
                            _animator_Body1.SetBool("Player_FrontWard", false);
                            _animator_Body1.SetBool("Player_BackWard", false);
                        }

                        if (Icon3.Convert32 == false)
                        {
                            _animator_Body2.SetBool("Player_FrontWard", false);
                            _animator_Body2.SetBool("Player_BackWard", false);
                        }

                        if (Icon3.Convert33 == false)
                        {
                            _animator_Body3.SetBool("Player_FrontWard", false);
                            _animator_Body3.SetBool("Player_BackWard", false);
                        }

                        DirectionDown = false;
                        DirectionIdle = true;
                    }

                    // Right sets FrontWard and Left sets BackWard; Left is checked last, so
                    // holding both shows BackWard while the two moves cancel out.
                    if (Input.GetKey(KeyCode.RightArrow))
                    {
                        transform.Translate(Vector2.right * Speed * Time.deltaTime * 0.5f);

                        if (Icon3.Convert31 == false)
                        {
                            _animator_Body1.SetBool("Player_FrontWard", true);
                            _animator_Body1.SetBool("Player_BackWard", false);
                        }

                        if (Icon3.Convert32 == false)
                        {
                            _animator_Body2.SetBool("Player_FrontWard", true);
                            _animator_Body2.SetBool("Player_BackWard", false);
                        }

                        if (Icon3.Convert33 == false)
                        {
                            _animator_Body3.SetBool("Player_FrontWard", true);
                            _animator_Body3.SetBool("Player_BackWard", false);
                        }

                        DirectionRight = false;
                        DirectionIdle = true;
                    }

                    if (Input.GetKey(KeyCode.LeftArrow))
                    {
                        transform.Translate(Vector2.left * Speed * Time.deltaTime * 0.5f);

                        if (Icon3.Convert31 == false)
                        {
                            _animator_Body1.SetBool("Player_FrontWard", false);
                            _animator_Body1.SetBool("Player_BackWard", true);
                        }

                        if (Icon3.Convert32 == false)
                        {
                            _animator_Body2.SetBool("Player_FrontWard", false);
                            _animator_Body2.SetBool("Player_BackWard", true);
                        }

                        if (Icon3.Convert33 == false)
                        {
                            _animator_Body3.SetBool("Player_FrontWard", false);
                            _animator_Body3.SetBool("Player_BackWard", true);
                        }

                        DirectionLeft = false;
                        DirectionIdle = true;
                    }
                }
                else
                {
                    // This full-speed branch, used without Shift, mirrors the Shift branch step
                    // for step except for the 0.5 factor.
                    if (isLive == true)
                    {
                        DirectionUp = true;
                        DirectionDown = true;
                        DirectionRight = true;
                        DirectionLeft = true;
                        DirectionIdle = false;

                        if (Player_Weapon_State.FireReadyEffectOnOff == false)
                        {
                            if (Icon3.Convert31 == false)
                            {
                                _animator_Body1.SetBool("Player1_Special", true);
                                _animator_Body1.SetBool("Player_FrontWard", false);
                                _animator_Body1.SetBool("Player_BackWard", false);
                                _animator_Body1.SetBool("Player_Idle", false);
                            }

                            if (Icon3.Convert32 == false)
                            {
                                _animator_Body2.SetBool("Player2_Player3_Special", true);
                                _animator_Body2.SetBool("Player_FrontWard", false);
                                _animator_Body2.SetBool("Player_BackWard", false);
                                _animator_Body2.SetBool("Player_Idle", false);
                            }

                            if (Icon3.Convert33 == false)
                            {
                                _animator_Body3.SetBool("Player2_Player3_Special", true);
                                _animator_Body3.SetBool("Player_FrontWard", false);
                                _animator_Body3.SetBool("Player_BackWard", false);
                                _animator_Body3.SetBool("Player_Idle", false);
                            }
                        }

                        if (Player_Weapon_State.FireReadyEffectOnOff == true)
                        {
                            _animator_Body1.SetBool("Player1_Special", false);
                            _animator_Body2.SetBool("Player2_Player3_Special", false);
                            _animator_Body3.SetBool("Player2_Player3_Special", false);
                        }

                        if (DirectionIdle == false)
                        {
                            if (Icon3.Convert31 == false)
                            {
                                _animator_Body1.SetBool("Player_FrontWard", false);
                                _animator_Body1.SetBool("Player_BackWard", false);
                            }

                            if (Icon3.Convert32 == false)
                            {
                                _animator_Body2.SetBool("Player_FrontWard", false);
                                _animator_Body2.SetBool("Player_BackWard", false);
                            }

                            if (Icon3.Convert33 == false)
                            {
                                _animator_Body3.SetBool("Player_FrontWard", false);
                                _animator_Body3.SetBool("Player_BackWard", false);
                            }
                        }

                        // Each arrow moves Speed * deltaTime along the body's local axis, 250
                        // units/s at the default Speed; a diagonal combines two moves, about 354
                        // units/s.
                        if (Input.GetKey(KeyCode.UpArrow))
                        {
                            transform.Translate(Vector2.up * Speed * Time.deltaTime);
                            DirectionUp = false;
                            DirectionIdle = true;

                            if (Icon3.Convert31 == false)
                            {
                                _animator_Body1.SetBool("Player_FrontWard", false);
                                _animator_Body1.SetBool("Player_BackWard", false);
                            }

                            if (Icon3.Convert32 == false)
                            {
                                _animator_Body2.SetBool("Player_FrontWard", false);
                                _animator_Body2.SetBool("Player_BackWard", false);
                            }

                            if (Icon3.Convert33 == false)
                            {
                                _animator_Body3.SetBool("Player_FrontWard", false);
                                _animator_Body3.SetBool("Player_BackWard", false);
                            }
                        }
                        if (Input.GetKey(KeyCode.DownArrow))
                        {
                            transform.Translate(Vector2.down * Speed * Time.deltaTime);
                            DirectionDown = false;
                            DirectionIdle = true;

                            if (Icon3.Convert31 == false)
                            {
                                _animator_Body1.SetBool("Player_FrontWard", false);
                                _animator_Body1.SetBool("Player_BackWard", false);
                            }

                            if (Icon3.Convert32 == false)
                            {
                                _animator_Body2.SetBool("Player_FrontWard", false);
                                _animator_Body2.SetBool("Player_BackWard", false);
                            }

                            if (Icon3.Convert33 == false)
                            {
                                _animator_Body3.SetBool("Player_FrontWard", false);
                                _animator_Body3.SetBool("Player_BackWard", false);
                            }
                        }

                        // Right shows FrontWard; Left, checked after it, wins the animation when
                        // both are held.
                        if (Input.GetKey(KeyCode.RightArrow))
                        {
                            transform.Translate(Vector2.right * Speed * Time.deltaTime);
                            DirectionRight = false;
                            DirectionIdle = true;

                            if (Icon3.Convert31 == false)
                            {
                                _animator_Body1.SetBool("Player_FrontWard", true);
                                _animator_Body1.SetBool("Player_BackWard", false);
                            }

                            if (Icon3.Convert32 == false)
                            {
                                _animator_Body2.SetBool("Player_FrontWard", true);
                                _animator_Body2.SetBool("Player_BackWard", false);
                            }

                            if (Icon3.Convert33 == false)
                            {
                                _animator_Body3.SetBool("Player_FrontWard", true);
                                _animator_Body3.SetBool("Player_BackWard", false);
                            }
                        }

                        if (Input.GetKey(KeyCode.LeftArrow))
                        {
                            transform.Translate(Vector2.left * Speed * Time.deltaTime);
                            DirectionLeft = false;
                            DirectionIdle = true;

                            if (Icon3.Convert31 == false)
                            {
                                _animator_Body1.SetBool("Player_FrontWard", false);
                                _animator_Body1.SetBool("Player_BackWard", true);
                            }

                            if (Icon3.Convert32 == false)
                            {
                                _animator_Body2.SetBool("Player_FrontWard", false);
                                _animator_Body2.SetBool("Player_BackWard", true);
                            }

                            if (Icon3.Convert33 == false)
                            {
                                _animator_Body3.SetBool("Player_FrontWard", false);
                                _animator_Body3.SetBool("Player_BackWard", true);
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Drives a player body. Once AfterClearSceneMove.NextSceneDelay reaches 8, it clamps the body to
 * the camera view. While the clear-scene flag allows input, it reads the arrow keys, at half speed
 * with Left Shift. After the body touches an obstacle it pushes it back briefly, and otherwise it
 * slides it right at 2.5 times Speed. Direction flags record which arrows were held so the
 * push-back can go the other way, and the position is published in static fields each frame.
 */
using UnityEngine;

public class Player_Move2 : MonoBehaviour
{
    public static Vector3 pos;

    public Animator _animator;

    public static Vector2 Direction = new Vector2(0, 0);
    public static bool isLive = true;
    public static bool DirectionUp = true; //¹æÆÄ¼ö ¹üÀ§ ¿ÜÀý½Ã Move±â´É Á¤Áö
    public static bool DirectionDown = true; //¹æÆÄ¼ö ¹üÀ§ ¿ÜÀý½Ã Move±â´É Á¤Áö
    public static bool DirectionLeft = true; //¹æÆÄ¼ö ¹üÀ§ ¿ÜÀý½Ã Move±â´É Á¤Áö
    public static bool DirectionRight = true; //¹æÆÄ¼ö ¹üÀ§ ¿ÜÀý½Ã Move±â´É Á¤Áö
    public static bool DirectionIdle = true;
    /// <summary>
    /// Cleared when the body reaches the top or bottom clamp; only Start sets it back to true in
    /// this class.
    /// </summary>
    public static bool YMoveStop = true;
    public float Speed = 250;
    public static bool BoundaryCheck; //Ä³¸¯ÅÍ ¹æÇâÅ°(À§,¾Æ·¡) ¿ÜÀý½Ã ¹æÅº ÄÄÇ»ÅÍ Á¦¾î
    public static bool MoveBlock;
    /// <summary>
    /// Push-back timer in seconds; Update holds it at 0.05 while MoveBlock is true, so each
    /// obstacle hit pushes for about 0.05 s.
    /// </summary>
    public float BlockCount = 0.02f;

    public static Vector3 Playervector;
    public static float PlayerXvector;
    public static float PlayerYvector;

    void Start()
    {
        _animator = GetComponent<Animator>();

        BoundaryCheck = true;

        YMoveStop = true;
    }

    void Update()
    {
        if (BottomObjectScale.PlayerMoveSealOnOff == false)
        {
            // While the seal is on, the body is pulled 10% of the way from last frame's stored
            // position toward the seal point, e.g. (0,0) toward (100,0) lands at (10,0).
            transform.position = Vector3.Lerp(Playervector, MoveSealPosition.SealPositionVector, 0.1f);
        }

        Move();

        // This snapshot is taken after input, so the next frame's seal pull starts from where the
        // keys moved the body.
        Playervector = this.transform.position;
        PlayerXvector = Playervector.x;
        PlayerYvector = Playervector.y;
        this.transform.position = Playervector;

        if (MoveBlock)
        {
            BlockCount = 0.05f;
        }

        // Push-back: each direction flag left false by the last input frame moves the body the
        // opposite way, and no arrow held pushes it up; at Speed 250 over about 0.05 s that is
        // roughly 12.5 units per axis.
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

            BlockCount -= Time.deltaTime;

            if (BlockCount <= 0)
            {
                MoveBlock = true;
            }
        }

        // Runs only when GoToNextScene is false, the opposite of the input condition in Move, so
        // keys and this rightward slide of 625 units/s at Speed 250 never act in the same frame.
        if (AfterClearSceneMove.GoToNextScene == false)
        {
            transform.Translate(Vector2.right * Speed * 2.5f * Time.deltaTime);
        }
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "obstacle")
        {
            MoveBlock = false;
        }
    }

    public void Move()
    {
        if (AfterClearSceneMove.NextSceneDelay >= 8)
        {
            Vector3 pos = Camera.main.WorldToViewportPoint(transform.position);

            if (pos.x <= 0) //Ä³¸¯ÅÍ°¡  ¿ÞÂÊ ¹üÀ§ ¹Û À¸·Î Áö³ª°¡Áö ¸øÇÏµµ·Ï(÷Î¹Ù±âÀü)
            {
                pos.x = 0;

                BoundaryCheck = false;
            }
            if (pos.x >= 1) //Ä³¸¯ÅÍ°¡ ¿À¸¥ÂÊ ¹üÀ§ ¹ÛÀ¸·Î Áö³ª°¡Áö ¸øÇÏµµ·Ï(÷Î¹Ù±âÀü)
            {
                pos.x = 1;

                BoundaryCheck = false;
            }

            // Hysteresis: BoundaryCheck goes false at the left or right edge and only returns to
            // true once x is back between 0.2 and 0.8 of the view; in between it keeps its last
            // value.
            if (pos.x > 0.2f && pos.x < 0.8f)
            {
                BoundaryCheck = true;
            }

            if (pos.y <= -0.05f) //Ä³¸¯ÅÍ°¡ ¹Ù´Ú ¹üÀ§ ¹ÛÀ¸·Î Áö³ª°¡Áö ¸øÇÏµµ·Ï(÷Î¹Ù±âÀü)
            {
                pos.y = -0.05f;

                YMoveStop = false;
            }

            if (pos.y >= 0.9f) //Ä³¸¯ÅÍ°¡ Ãµ°£ ¹üÀ§ ¹ÛÀ¸·Î Áö³ª°¡Áö ¸øÇÏµµ·Ï(÷Î¹Ù±âÀü)
            {
                pos.y = 0.9f;

                YMoveStop = false;
            }

            // The viewport z from WorldToViewportPoint is the distance from the camera, so
            // converting back keeps the body's depth.
            transform.position = Camera.main.ViewportToWorldPoint(pos);
        }

        Playervector = this.transform.position;
        PlayerXvector = Playervector.x;
        PlayerYvector = Playervector.y;
        this.transform.position = Playervector;


        if (AfterClearSceneMove.GoToNextScene == true && MoveBlock == true && Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // Both branches first reset every direction flag to true and DirectionIdle to false,
            // then each held arrow clears its own flag; opposite arrows both move the body and
            // cancel out. With Shift each step is halved, giving 125 units/s at Speed 250.
            if (Input.GetKey(KeyCode.LeftShift) && isLive == true)
            {
                DirectionUp = true;
                DirectionDown = true;
                DirectionRight = true;
                DirectionLeft = true;
                DirectionIdle = false;

                if (Input.GetKey(KeyCode.UpArrow))
                {
                    transform.Translate(Vector2.up * Speed * Time.deltaTime * 0.5f);
                    DirectionUp = false;
                    DirectionIdle = true;
                }
                if (Input.GetKey(KeyCode.DownArrow))
                {
                    transform.Translate(Vector2.down * Speed * Time.deltaTime * 0.5f);
                    DirectionDown = false;
                    DirectionIdle = true;
                }

                if (Input.GetKey(KeyCode.RightArrow))
                {
                    transform.Translate(Vector2.right * Speed * Time.deltaTime * 0.5f);
                    DirectionRight = false;
                    DirectionIdle = true;
                }

                if (Input.GetKey(KeyCode.LeftArrow))
                {
                    transform.Translate(Vector2.left * Speed * Time.deltaTime * 0.5f);
                    DirectionLeft = false;
                    DirectionIdle = true;
                }
            }
            else
            {
                if (isLive == true)
                {
                    DirectionUp = true;
                    DirectionDown = true;
                    DirectionRight = true;
                    DirectionLeft = true;
                    DirectionIdle = false;

                    if (Input.GetKey(KeyCode.UpArrow))
                    {
                        transform.Translate(Vector2.up * Speed * Time.deltaTime);
                        DirectionUp = false;
                        DirectionIdle = true;
                    }
                    if (Input.GetKey(KeyCode.DownArrow))
                    {
                        transform.Translate(Vector2.down * Speed * Time.deltaTime);
                        DirectionDown = false;
                        DirectionIdle = true;
                    }

                    if (Input.GetKey(KeyCode.RightArrow))
                    {
                        transform.Translate(Vector2.right * Speed * Time.deltaTime);
                        DirectionRight = false;
                        DirectionIdle = true;
                    }

                    if (Input.GetKey(KeyCode.LeftArrow))
                    {
                        transform.Translate(Vector2.left * Speed * Time.deltaTime);
                        DirectionLeft = false;
                        DirectionIdle = true;
                    }
                }
            }
        }
    }
}

/*
 * Flies a player side shot along a random heading near straight right, adding AccelValue to its
 * speed every unpaused frame, and deactivates it once its x reaches DestroyYPos or it hits an
 * Enemy, Enemy(Boss), BossShield or obstacle tag. Pause.Switch and Player_Life_State.Switch stop
 * only the movement; the x check and hits still apply.
 */
using UnityEngine;

public class Player_Fire_Move_Sub2 : MonoBehaviour
{
    public float MoveSpeed;
    public float AccelValue;
    public float DestroyYPos;
    private SpriteRenderer render;
    public float RotateValue;
    public byte AlphaValue = 100;

    // Start is called before the first frame update
    void Start()
    {
        render = GetComponent<SpriteRenderer>();
        // A z angle of 270 points local up at +x, so 260 to 280 aims the shot up to 10 degrees
        // below or above straight right.
        RotateValue = Random.Range(260f, 280f);
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            render.color = new Color32(255, 255, 255, AlphaValue);

            transform.Translate(Vector2.up * MoveSpeed * Time.deltaTime);
            transform.rotation = Quaternion.Euler(0, 0, RotateValue);
            MoveSpeed += AccelValue;
        }

        if (transform.position.x >= DestroyYPos) //Ä«¸Þ¶ó ¹üÀ§ ¿ÜÀý½Ã
        {
            MoveSpeed = 0;
            gameObject.SetActive(false);
        }
    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Enemy") || collision.CompareTag("Enemy(Boss)") || collision.CompareTag("BossShield") || collision.CompareTag("obstacle"))
        {
            MoveSpeed = 0;
            gameObject.SetActive(false);
        }
        if (collision.CompareTag("BossShield")) //ÆÄÆí°Ý·Î º¸½º ½Çµå ÆÄÆí»ý¼º
        {
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
        }
    }
}

/*
 * Moves a player side shot along its local up, with speed growing by AccelValue each unpaused
 * frame, and deactivates it once its x passes DestroyYPos or it hits a tagged enemy, boss, shield
 * or obstacle.
 */
using UnityEngine;

public class Player_Fire_Move_Sub3 : MonoBehaviour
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
        // 270 degrees points local up at +x; this range spreads shots up to 40 degrees either
        // side, e.g. 230 heads about (0.77, -0.64).
        RotateValue = Random.Range(230f, 310f);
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
        // This check still runs after the deactivation above, so a shield hit also spawns two
        // pooled pieces at the hit point.
        if (collision.CompareTag("BossShield")) //ÆÄÆí°Ý·Î º¸½º ½Çµå ÆÄÆí»ý¼º
        {
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
        }
    }
}

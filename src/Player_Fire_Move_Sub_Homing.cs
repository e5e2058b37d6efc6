/*
 * Steers a player homing shot that moves along its local up while unpaused. While any object
 * tagged Enemy or Enemy(Boss) exists, the shot is re-aimed each unpaused frame at
 * EnemyChasingPoint.EnemyVector; with none present it deactivates after 2.5 seconds. It also
 * deactivates outside a fixed box or on hitting a tagged target. The static finder and vector
 * fields are shared by every homing shot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Player_Fire_Move_Sub_Homing : MonoBehaviour
{
    public float MoveSpeed;
    public float AccelValue;
    public float DestroyXPos;
    public static GameObject EnemyFinder;
    public static GameObject BossFinder;
    public static Vector3 ObjectVector;
    public static float ObjectVectorX;
    public static float ObjectVectorY;
    public float ObjectRotation;
    public float FinderDelayTime = 1;

    private Vector3 dir;

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            FinderDelayTime -= Time.deltaTime;

            transform.Translate(0, MoveSpeed * Time.deltaTime, 0);

            // Every second the static finder fields are refreshed; the aiming below does not read
            // them.
            if (FinderDelayTime <= 0)
            {
                FinderDelayTime = 1;

                EnemyFinder = GameObject.FindWithTag("Enemy");
                BossFinder = GameObject.FindWithTag("Enemy(Boss)");
            }
            if (GameObject.FindWithTag("Enemy") != null || GameObject.FindWithTag("Enemy(Boss)") != null)
            {
                // StartCoroutine runs HomingOn up to its first yield at once, so the shot is
                // re-aimed in this same frame, and stopping HomingOff by name cancels the pending
                // 2.5 second timeout.
                StartCoroutine("HomingOn");
                StopCoroutine("HomingOff");
            }
            if (GameObject.FindWithTag("Enemy") == null && GameObject.FindWithTag("Enemy(Boss)") == null)
            {
                StopCoroutine("HomingOn");
                StartCoroutine("HomingOff");
            }
        }

        if (transform.position.x >= DestroyXPos || transform.position.x < -400 || transform.position.y >= 1600 || transform.position.y < -100)
        {
            gameObject.SetActive(false);
        }
    }

    IEnumerator HomingOn()
    {
        ObjectVector = this.transform.position;
        ObjectVectorX = ObjectVector.x;
        ObjectVectorY = ObjectVector.y;
        this.transform.position = ObjectVector;
        // This is the angle of the vector from the target to the shot; adding 90 turns local up
        // toward the target. Example: a shot at (0,0) and a target at (10,0) give 180, so the
        // rotation is 270 and up becomes (1,0).
        ObjectRotation = Mathf.Atan2(ObjectVector.y - EnemyChasingPoint.EnemyVector.y, ObjectVector.x - EnemyChasingPoint.EnemyVector.x) * 180 / Mathf.PI;
        this.transform.rotation = Quaternion.Euler(0, 0, ObjectRotation + 90);

        yield return new WaitForSeconds(0.0f);
    }

    IEnumerator HomingOff()
    {
        yield return new WaitForSeconds(2.5f);

        this.gameObject.SetActive(false);
    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Enemy") || collision.CompareTag("Enemy(Boss)") || collision.CompareTag("BossShield") || collision.CompareTag("obstacle"))
        {
            gameObject.SetActive(false);
        }
        if (collision.CompareTag("BossShield")) //ÆÄÆí°Ý·Î º¸½º ½Çµå ÆÄÆí»ý¼º
        {
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
        }
    }
}

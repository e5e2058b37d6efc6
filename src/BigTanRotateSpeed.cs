/*
 * Copies the inspector RotateSpeed into a static at Start; if several instances exist, the last to
 * start wins.
 */
using UnityEngine;

public class BigTanRotateSpeed : MonoBehaviour
{
    public float RotateSpeed;
    public static float RealRotateSpeed;

    void Start()
    {
        RealRotateSpeed = RotateSpeed;
    }
}

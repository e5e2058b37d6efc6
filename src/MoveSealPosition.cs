using UnityEngine;

/// <summary>
/// On the seal that the ship is pulled to: publishes its object's position every frame.
/// </summary>
public class MoveSealPosition : MonoBehaviour
{
    public static Vector3 SealPositionVector;

    void Update()
    {
        SealPositionVector = transform.position;
    }
}

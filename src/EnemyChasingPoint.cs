using UnityEngine;

/// <summary>
/// On the enemy that homing shots chase: publishes its object's position every frame.
/// </summary>
public class EnemyChasingPoint : MonoBehaviour
{
    public static Vector3 EnemyVector;

    void Update()
    {
        EnemyVector = transform.position;
    }
}

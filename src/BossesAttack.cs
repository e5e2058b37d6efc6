using UnityEngine;

/// <summary>
/// Which boss has its main attack on, in the separate boss scenes.
/// </summary>
public class BossesAttack : MonoBehaviour
{
    public static bool _1BossMainAttackState;
    public static bool _2BossMainAttackState;
    public static bool _3BossMainAttackState;
    public static bool _4BossMainAttackState;
    public static bool _5BossMainAttackState;
    public static bool _6BossMainAttackState;
    public static bool _7BossMainAttackState;
    public static bool _8BossMainAttackState;
}

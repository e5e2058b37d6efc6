/*
 * Requests twenty pink effects from the shared pool when the object starts. Each call passes
 * EffectPoint's world position and rotation to Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink.
 */
using UnityEngine;

public class Destroy_Effect_Pink : MonoBehaviour
{
    /// <summary>
    /// Must be assigned before Start runs. If it is not, the first call's .position access throws
    /// and nothing is requested.
    /// </summary>
    public Transform EffectPoint;

    /// <summary>
    /// Runs once per component, before its first Update, after the component is enabled.
    /// </summary>
    void Start()
    {
        // This is the first of twenty calls, one per line. A throw from any call skips all the
        // calls after it.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        // This is the twentieth and last call, a third of the sixty made by
        // Destroy_Effect_Pink_Boss.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
    }
}

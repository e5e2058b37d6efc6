/*
 * When this component starts, it makes twenty calls to GetEffects1_Red on
 * Kill_Destroy_Effect_Pool.instance. Every call uses the world position and rotation of
 * EffectPoint. The component holds no state and has no behaviour after Start.
 */
using UnityEngine;

public class Destroy_Effect_Red : MonoBehaviour
{
    /// <summary>
    /// This must be assigned in the Inspector. If it is left unset, the first call throws when it
    /// reads position, and no request reaches the pool.
    /// </summary>
    public Transform EffectPoint;
    /// <summary>
    /// Unity invokes Start a single time, before the first Update and only if the component is
    /// enabled, so the twenty requests cannot be triggered again later by this script.
    /// </summary>
    void Start()
    {
                // This line requires Kill_Destroy_Effect_Pool.instance to be non-null when Start
                // runs. Otherwise it throws here, and the nineteen calls that follow never
                // execute.
                Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
        // This is the twentieth and final call. The request count is simply the number of these
        // lines, so it can only be changed by adding or removing lines.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position , EffectPoint.rotation);
    }
   

}

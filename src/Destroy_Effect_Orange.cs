/*
 * Requests orange effects from the shared pool at EffectPoint's world position and rotation when
 * the object starts. Type picks the count: twenty calls for Type 1 (the default), four for Type 2,
 * and none for any other value.
 */
using UnityEngine;

public class Destroy_Effect_Orange : MonoBehaviour
{
 public Transform EffectPoint;
 /// <summary>
 /// Defaults to 1 and is read only in Start, so changing it after Start has run has no effect.
 /// Setting it to 0 or 3 makes Start request nothing at all.
 /// </summary>
 public int Type = 1;

    void Start()
    {
        // The two checks are separate ifs rather than if/else. As long as Type keeps its value,
        // only the branch that matches runs.
        if(Type==1){
            // This is the first of twenty calls in this branch. Each call needs the pool instance
            // to be set and EffectPoint to be assigned, or it throws.
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            // This is the twentieth and last call of the Type 1 branch.
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
        
        }
        // This branch makes four requests, a fifth of the twenty that Type 1 makes.
        if(Type == 2){
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            }
    }
}

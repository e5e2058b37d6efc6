/*
 * On start, this component makes sixty calls to GetEffects1_Purple on
 * Kill_Destroy_Effect_Pool.instance at EffectPoint's world position and rotation. That is three
 * times the twenty made by Destroy_Effect_Purple, using the same method and the same arguments.
 * Nothing else happens afterwards: the component has no Update and keeps no state, so all of its
 * work is this one burst of requests.
 */
using UnityEngine;

public class Destroy_Effect_Purple_Boss : MonoBehaviour
{
    /// <summary>
    /// This Transform supplies the pose for every request. It must be assigned in the Inspector; if
    /// it is empty, the first call throws before reaching the pool, and all sixty requests are
    /// lost.
    /// </summary>
    public Transform EffectPoint;
    /// <summary>
    /// Start runs once per component lifetime, on the first frame the component is enabled. All
    /// sixty calls below run one after another within that single frame, not spread over time.
    /// </summary>
    void Start()
    {
        // The position and rotation are read from EffectPoint again on every line rather than
        // cached. Because they come back as Vector3 and Quaternion structs, each call receives its
        // own copies of the values.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        // This is the twentieth call. Up to here the sequence matches Destroy_Effect_Purple line
        // for line, and the forty calls below are what make this variant request more.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        // This is the fortieth call. If any call throws, Start stops at that line, so a failure
        // here would leave this request and the twenty after it unmade.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
        // This is the sixtieth and final call. The count exists only as the number of these lines,
        // so changing it means adding or deleting lines in this block, and the Purple variant is
        // not affected.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position , EffectPoint.rotation);
    }
   

}

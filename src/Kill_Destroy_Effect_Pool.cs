using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pool of the kill burst effects, one prefab for each colour. A request takes a switched-off
/// effect of that colour that the pool made before, or else makes a new one.
/// </summary>
public class Kill_Destroy_Effect_Pool : MonoBehaviour
{
    public static Kill_Destroy_Effect_Pool instance;

    public GameObject Effect1_Green;
    public GameObject Effect1_Orange;
    public GameObject Effect1_Pink;
    public GameObject Effect1_Purple;
    public GameObject Effect1_Red;
    public GameObject Effect1_Sky;

    /// <summary>
    /// The effects made so far, by their prefab.
    /// </summary>
    private Dictionary<GameObject, List<GameObject>> Effects = new Dictionary<GameObject, List<GameObject>>();

    void Awake()
    {
        instance = this;
    }

    public GameObject GetEffects1_Green(Vector3 position, Quaternion rotation)
    {
        return GetEffect(Effect1_Green, position, rotation);
    }

    public GameObject GetEffects1_Orange(Vector3 position, Quaternion rotation)
    {
        return GetEffect(Effect1_Orange, position, rotation);
    }

    public GameObject GetEffects1_Pink(Vector3 position, Quaternion rotation)
    {
        return GetEffect(Effect1_Pink, position, rotation);
    }

    public GameObject GetEffects1_Purple(Vector3 position, Quaternion rotation)
    {
        return GetEffect(Effect1_Purple, position, rotation);
    }

    public GameObject GetEffects1_Red(Vector3 position, Quaternion rotation)
    {
        return GetEffect(Effect1_Red, position, rotation);
    }

    public GameObject GetEffects1_Sky(Vector3 position, Quaternion rotation)
    {
        return GetEffect(Effect1_Sky, position, rotation);
    }

    private GameObject GetEffect(GameObject prefab, Vector3 position, Quaternion rotation)
    {
        if (!Effects.ContainsKey(prefab))
        {
            Effects[prefab] = new List<GameObject>();
        }
        GameObject effect = Effects[prefab].Find(e => e.activeSelf == false);
        if (effect == null)
        {
            effect = Instantiate(prefab, position, rotation);
            Effects[prefab].Add(effect);
        }
        effect.transform.position = position;
        effect.transform.rotation = rotation;
        effect.SetActive(true);
        return effect;
    }
}

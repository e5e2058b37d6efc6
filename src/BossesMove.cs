using UnityEngine;

/// <summary>
/// Empty component: both Unity callbacks have no body, so attaching it has no effect.
/// </summary>
public class BossesMove : MonoBehaviour
{
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

using UnityEngine;

/// <summary>
/// Empty component: both callbacks have no body.
/// </summary>
public class MenuSelectWaitingMark : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

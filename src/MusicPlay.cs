using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Spawns the assigned music prefab once when the scene starts.
/// </summary>
public class MusicPlay : MonoBehaviour
{
    public GameObject Music;


    // Start is called before the first frame update
    void Start()
    {
        Instantiate(Music, transform.position, Quaternion.identity);
    }
}

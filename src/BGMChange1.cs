using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class BGMChange1 : MonoBehaviour
{

    public GameObject BossBGM;

    public bool Change = true;


    void Start()
    {
        GetComponent<AudioSource>().volume = Icon4.BGMRealVolume;
    }

    // Update is called once per frame
    void Update()
    {        
        if (TextBoxMgr1.currentLine >= 10 && Change == true)
        {
            // StartCoroutine runs BossChange up to its first yield at once, clearing Change, so
            // BossBGM spawns only one time.
            StartCoroutine("BossChange");
            GetComponent<AudioSource>().volume = 0.0f;
        }

    }

    IEnumerator BossChange()
    {
        Instantiate(BossBGM, transform.position, Quaternion.identity);
        Change = false;
        yield return new WaitForSeconds(0.0f);
    }
}

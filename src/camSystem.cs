/*
 * Turns the referenced camera object on at start, waits one second of scaled game time in a
 * coroutine, then turns it off again, so it is active only for about the first second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class camSystem : MonoBehaviour
{
    //camera 1 fois pour eviter 2 premier lance render camera systeme.
    public GameObject camSystemPref;
    // Start is called before the first frame update
    void Start()
    {
        camSystemPref.SetActive(true);
        StartCoroutine(activeCam());
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    IEnumerator activeCam()
    {
        yield return new WaitForSeconds(1f);
        camSystemPref.SetActive(false);
    }
}

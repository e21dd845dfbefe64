/*
 * Hides this object's image two seconds after the component starts. The wait runs in a coroutine
 * so frames keep running, and nothing here shows the image again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class desactivePhoto : MonoBehaviour
{
    
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(desactivation());
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    IEnumerator desactivation()
    {
        yield return new WaitForSeconds(2);
        GetComponent<Image>().enabled = false;
    }
   
}

/*
 * Every frame, shows this object's image only while the linked object's casseTeteOk.fini equals
 * exactly 1; 0 or any other value hides it.
 */
using UnityEngine;
using UnityEngine.UI;

public class afficheValide : MonoBehaviour
{
    public GameObject image;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(image.GetComponent<casseTeteOk>().fini == 1)
        {
            GetComponent<Image>().enabled = true;
        }
        else
        {
            GetComponent<Image>().enabled = false;
        }
    }
}

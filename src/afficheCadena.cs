/*
 * Every frame, mirrors the previous level's panelFini.panelComplet flag. When it is true, the
 * level button becomes clickable and both this object's image and the padlock image are hidden.
 * When it is false, both images show and the button is locked.
 */
using UnityEngine;
using UnityEngine.UI;

public class afficheCadena : MonoBehaviour
{
    public GameObject panelPrec;       
    public GameObject cadena;
    public GameObject button;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (panelPrec.GetComponent<panelFini>().panelComplet)
        {
           button.GetComponent<Button>().interactable = true;
            GetComponent<Image>().enabled = false;
            cadena.GetComponent<Image>().enabled = false;
        }
        else
        {
            button.GetComponent<Button>().interactable = false;
            GetComponent<Image>().enabled = true;
            cadena.GetComponent<Image>().enabled = true;
        }
    }
}

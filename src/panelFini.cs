/*
 * Every frame, sets panelComplet to whether all six valide objects have their Image component
 * enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class panelFini : MonoBehaviour
{
    public GameObject valide1;
    public GameObject valide2;
    public GameObject valide3;
    public GameObject valide4;
    public GameObject valide5;
    public GameObject valide6;
    /// <summary>
    /// This flag is recomputed each frame, so it drops back to false as soon as any of the images
    /// is disabled again.
    /// </summary>
    public bool panelComplet;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(valide1.GetComponent<Image>().enabled && valide2.GetComponent<Image>().enabled && valide3.GetComponent<Image>().enabled && valide4.GetComponent<Image>().enabled && valide5.GetComponent<Image>().enabled && valide6.GetComponent<Image>().enabled){
            panelComplet = true;
        }else{
            panelComplet = false;
        }
    }
}

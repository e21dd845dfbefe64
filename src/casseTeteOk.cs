/*
 * Holds two public values only; afficheValide shows its image while fini equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class casseTeteOk : MonoBehaviour
{
    public int fini;
    public bool photoActif;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

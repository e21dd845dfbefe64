using UnityEngine;

public class pageComplete : MonoBehaviour
{
    public bool fini;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

/*
 * Adds no behavior: both of its Unity callbacks are empty.
 */
using UnityEngine;

public class desactivePause : MonoBehaviour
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

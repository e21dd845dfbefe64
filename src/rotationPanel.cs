/*
 * Two-state counterpart of the rotating piece: each accepted click alternates position between 1
 * and 2 and drives the animator's pos1 bool. Start draws 1 or 2, then an automatic click after
 * 0.1s flips it, so ok starts true only when 2 was drawn.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class rotationPanel : MonoBehaviour
{
    public Animator anim;
    [SerializeField] public int position;
    bool on;
    public bool ok;
    public GameObject soundSystem;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        laucherLevel();

    }

    // Update is called once per frame
    void Update()
    {
        if(position == 1){
            ok = true;
        }else{
            ok = false;
        }
    }

    public void laucherLevel(){
        position = Random.Range(1,3);

        StartCoroutine(lanceJeu());
        
    }

    
    public void clicButton(){
        soundSystem.GetComponent<sound>().tic2();
        // Clearing on stops a second flip in the same call. For example, 2 becomes 1, and the
        // position == 1 check that follows sees on as false and leaves it at 1.
        if(position == 2 && on){
            position = 1;
            pos1();
            on = false;
        }
        if(position == 1 && on){
            position = 2;
            pos2();
            on = false;
        }
        on = true;
    }
    void pos1(){
        anim.SetBool("pos1",true);
    }
    void pos2(){
        anim.SetBool("pos1",false);
    }

IEnumerator lanceJeu(){
    yield return new WaitForSeconds(0.1f);
    on = true;
    clicButton();

}


}

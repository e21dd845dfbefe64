/*
 * Cycles a piece through positions 1 to 4 and sets the animator's pos integer to each new
 * position. Start draws 1..3 and, after 0.1s, clicks once itself, so the piece begins at 2..4 and
 * ok (true only at 1) starts false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class rotation : MonoBehaviour
{
    public Animator anim;
    [SerializeField] public int position;
    /// <summary>
    /// This flag gates clicButton. A click made before it is set only plays the sound and then arms
    /// the flag.
    /// </summary>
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
        position = Random.Range(1,4);

        StartCoroutine(lanceJeu());
        
    }

    
    public void clicButton(){
        soundSystem.GetComponent<sound>().tic1();
        // Clearing on makes the later checks skip, so each call advances exactly one step. For
        // example, 4 becomes 1, and the position == 1 test then fails.
        if(position == 4 && on){
            position = 1;
            pos4();
            on = false;
        }
        if(position == 3 && on){
            pos3();
            position = 4;
            on = false;
        }
        if(position == 2 && on){
            position = 3;
            pos2();
            on = false;
        }
        if(position == 1 && on){
            position = 2;
            pos1();
            on = false;
        }
        on = true;
    }
    void pos1(){
        anim.SetInteger("pos",2);
    }
    void pos2(){
        anim.SetInteger("pos",3);
    }
    void pos3(){
        anim.SetInteger("pos",4);
    }
    void pos4(){
        anim.SetInteger("pos",1);
    }

IEnumerator lanceJeu(){
    yield return new WaitForSeconds(0.1f);
    on = true;
    clicButton();

}


}

/*
 * Runs a countdown from departChrono and an elapsed-time counter together, and both advance only
 * while chronoActif is true. Every frame it writes both values and the level string to three Text
 * components. Once the countdown reaches zero, it shows the lose canvas.
 */
using UnityEngine;
using UnityEngine.UI;


public class minuteur : MonoBehaviour
{
	private float chrono; 
    public float departChrono = 500f;
    public GameObject txtChrono;
    public GameObject canvasPerdu;
    public GameObject soundSystem;
    public GameObject canvasMenu;
    public GameObject playerPref;
    public GameObject txtTemps;
    public GameObject txtLevel;
    private int chronoInt;
    public bool chronoActif = false;
    private float compteur;
    public int compteurInt;
    public string level;
    private bool songPerduActif = true;

    void Start()
    {
        compteur = 0f;
        
        chrono = departChrono;
        chronoActif = true;
    }
    void Update(){
        if(chronoActif){
            chrono -= Time.deltaTime;
            compteur += Time.deltaTime;
        }
        // The cast truncates toward zero, so 3.7 shows as 3 and -0.5 shows as 0.
        chronoInt = ((int)chrono);
        txtChrono.GetComponent<Text>().text = chronoInt.ToString();
        compteurInt = ((int)compteur);
        txtTemps.GetComponent<Text>().text = compteurInt.ToString() + " sec";
        txtLevel.GetComponent<Text>().text = level;
        
        if(chrono <= 0){
            canvasPerdu.SetActive(true);
            // The zero check repeats every frame after time runs out, so this flag makes loose()
            // play only once.
            if(songPerduActif){
                songPerduActif = false;
                soundSystem.GetComponent<sound>().loose();
            }
        }


    }
}

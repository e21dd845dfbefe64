/*
 * Starts loading the rotaPhoto scene asynchronously when the object starts, shows the loading
 * screen, and updates a slider and a percentage label every frame until the load is done.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class levelLoader : MonoBehaviour
{
    public GameObject loadingScreen;
    public Slider slider;
    public Text textProgress;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(loadAsync());    
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    IEnumerator loadAsync(){

        AsyncOperation operation = SceneManager.LoadSceneAsync("rotaPhoto");

        loadingScreen.SetActive(true);

        while(!operation.isDone){
            // Unity reports load progress only up to 0.9 before the scene activates, so dividing
            // by 0.9 maps that range to 0..1. For example, 0.45 becomes 0.5, which shows "50%".
            float progress = Mathf.Clamp01(operation.progress / 0.9f);
            slider.value = progress;
            // The cast truncates, so 0.999 shows as 99.
            int progressInt = (int)(progress * 100);
            textProgress.text = progressInt + "%";
            yield return null;
        }
    }
}

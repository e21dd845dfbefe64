/*
 * Shows four saved integers (best and last score and time) by reading them from PlayerPrefs once
 * at startup and writing each into its UI text; the text does not refresh afterwards.
 */
using UnityEngine;
using UnityEngine.UI;

public class loadData : MonoBehaviour
{
    int bestScore;
    int bestTime;
    int lastScore;
    int LastTime;
    public GameObject TxtBestScore;
    public GameObject txtBestTime;
    public GameObject txtLastScore;
    public GameObject TxtLastTime;
    // Start is called before the first frame update
    void Start()
    {
        // GetInt yields 0 for a key that was never saved, so a first run shows zeros.
        bestScore = PlayerPrefs.GetInt("bestScore");
        bestTime = PlayerPrefs.GetInt("bestTime");
        lastScore = PlayerPrefs.GetInt("lastScore");
        LastTime = PlayerPrefs.GetInt("lastTime");
        // Each assigned object needs a Text component for this lookup to succeed.
        TxtBestScore.GetComponent<Text>().text = bestScore.ToString();
        txtBestTime.GetComponent<Text>().text = bestTime.ToString();
        txtLastScore.GetComponent<Text>().text = lastScore.ToString();
        TxtLastTime.GetComponent<Text>().text = LastTime.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }


}

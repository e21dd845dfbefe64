/*
 * Button handlers for the options canvas: one shows it and one hides it. The reset handler also
 * hides it, writes 0 to the four saved record keys in PlayerPrefs and puts 0 into the four
 * matching menu texts, so the change shows at once without reloading.
 */
using UnityEngine;
using UnityEngine.UI;

public class butonOption : MonoBehaviour
{
    public GameObject canvasOption;
    public GameObject txtTopScore;
    public GameObject txtTopTime;
    public GameObject txtLastScore;
    public GameObject txtLastTime;
    // Start is called before the first frame update
    void Start()
    {
   
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    //quand on clique sur le buton remetre a 0 les scores.
    public void resetButon()
    {
        canvasOption.SetActive(false);
        // bestScore and bestTime are the keys gameManager reads in Start, so the next game
        // compares against a record of 0 points in 0 seconds.
        PlayerPrefs.SetInt("bestScore", 0);
        PlayerPrefs.SetInt("bestTime", 0);
        PlayerPrefs.SetInt("lastScore", 0);
        PlayerPrefs.SetInt("lastTime", 0);
        txtTopScore.GetComponent<Text>().text = 0.ToString();
        txtTopTime.GetComponent <Text>().text = 0.ToString();
        txtLastScore.GetComponent<Text>().text = 0.ToString();
        txtLastTime.GetComponent<Text>().text = 0.ToString();
    }

    //desactive le canvas des options
    public void retourMenuButon()
    {
        canvasOption.SetActive(false);
    }

    //active le canvas des options
    public void optionButon()
    {
        canvasOption.SetActive(true);
    }

   
}

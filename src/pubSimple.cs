/*
 * showAd initializes the advertisement service. A coroutine then waits frame by frame until an ad
 * is ready, shows it, and adds 5 to life.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class pubSimple : MonoBehaviour
{
    public GameObject canvasMenu;


    public void showAd()
    {
        Advertisement.Initialize("YOUR_GAME_ID", true);
        StartCoroutine(ShowAdWhenReady());
    }

    IEnumerator ShowAdWhenReady()
    {
        while (!Advertisement.IsReady())
        {
            yield return null;
        }
        Advertisement.Show();
        // The bonus is added right after Show is called, without waiting for the ad to finish.
        canvasMenu.GetComponent<gameManagerPhoto>().life += 5;
    }
}

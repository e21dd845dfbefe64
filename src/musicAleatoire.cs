/*
 * Plays random clips one after another while the music toggle is on, and stops playback as soon as
 * the toggle is off.
 */
using UnityEngine;
using UnityEngine.UI;

public class musicAleatoire : MonoBehaviour
{
    public AudioClip[] clips;
    AudioSource audioSource;
    bool actif;
    public Toggle music;

    // Start is called before the first frame update
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        // Looping is off so that isPlaying turns false when a clip ends, which lets Update pick
        // the next random clip.
        audioSource.loop = false;
    }

    private AudioClip GetRandomClip()
    {
        // The integer overload of Range excludes its maximum, so the index runs from 0 to Length -
        // 1.
        return clips[UnityEngine.Random.Range(0, clips.Length)];
    }

    // Update is called once per frame
    void Update()
    {
        actif = music.GetComponent<Toggle>().isOn;
        if(actif){
            if (!audioSource.isPlaying)
            {
                audioSource.clip = GetRandomClip();
                audioSource.Play();
            }
        }else{
            audioSource.Stop();
        }
    }
}

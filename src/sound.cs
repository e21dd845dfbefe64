/*
 * Sits on the sound system object. Each method plays its own effect clip on this object's
 * AudioSource: tic1 for a wheel, tic2 for the panel and the menu buttons, letsGo when a photo is
 * launched, win when it is solved and loose when its time runs out.
 */
using UnityEngine;

public class sound : MonoBehaviour
{
    public AudioClip sonTic1;
    public AudioClip sonTic2;
    public AudioClip sonLetsGo;
    public AudioClip sonWin;
    public AudioClip sonLoose;

    public void tic1()
    {
        joue(sonTic1);
    }

    public void tic2()
    {
        joue(sonTic2);
    }

    public void letsGo()
    {
        joue(sonLetsGo);
    }

    public void win()
    {
        joue(sonWin);
    }

    public void loose()
    {
        joue(sonLoose);
    }

    void joue(AudioClip clip)
    {
        AudioSource audioSource = GetComponent<AudioSource>();
        audioSource.clip = clip;
        audioSource.Play();
    }
}

/*
 * Plays background music on one AudioSource and sound effects on another. MusicStart, when music
 * is not muted, stops any running track coroutine and starts one of five at random. Each track
 * coroutine stops the other four, sets and plays its clip, waits a fixed number of seconds and
 * then starts the next, so the tracks loop 1 → 2 → 3 → 4 → 5 → 1 without end. The effect methods
 * share a single source, and the two mute methods flip each source's mute flag without touching
 * any coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AudioUnit : MonoBehaviour
{
    public AudioSource audioSource;

    public AudioSource musicSource;

    public AudioClip audioClipMusic1;
    public AudioClip audioClipMusic2;
    public AudioClip audioClipMusic3;
    public AudioClip audioClipMusic4;
    public AudioClip audioClipMusic5;

    public AudioClip audioClip1;
    public AudioClip audioClip2;
    public AudioClip audioClip3;
    public AudioClip audioClip4;
    public AudioClip audioClip5;
    public AudioClip audioClip6;
    public AudioClip audioClip7;
    public AudioClip audioClip8;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void MusicStart()
    {
        // Mute is checked only at the moment of the call: when music is muted nothing starts, and
        // unmuting later through MusicMute does not start it either.
        if (musicSource.mute == false)
        {
            // A chain that is still running is stopped first, even one on the track picked below.
            StopAllMusic();
            // The int overload of Random.Range excludes its upper bound, so i runs from 1 to 5
            // with equal chances; the final else handles 5.
            int i = UnityEngine.Random.Range(1, 6);
            if (i == 1)
            {
                StartCoroutine("playMusic1");
            }
            else if (i == 2)
            {
                StartCoroutine("playMusic2");
            }
            else if (i == 3)
            {
                StartCoroutine("playMusic3");
            }
            else if (i == 4)
            {
                StartCoroutine("playMusic4");
            }
            else
            {
                StartCoroutine("playMusic5");
            }
        }
    }

    public void StopAllMusic()
    {
        // Stopping by name only affects coroutines that were started by name, so every track,
        // chained ones too, is started by name. The track that is currently playing keeps going,
        // because musicSource is not stopped here.
        StopCoroutine("playMusic1");
        StopCoroutine("playMusic2");
        StopCoroutine("playMusic3");
        StopCoroutine("playMusic4");
        StopCoroutine("playMusic5");
    }

    public void SoundMute()
    {
        if (audioSource.mute == false)
        {
            audioSource.mute = true;
        }
        else
        {
            audioSource.mute = false;
        }
    }

    /// <summary>
    /// Muting only silences musicSource; the track chain keeps running and switching clips while
    /// muted.
    /// </summary>
    public void MusicMute()
    {
        if (musicSource.mute == false)
        {
            musicSource.mute = true;
        }
        else
        {
            musicSource.mute = false;
        }
    }

    public IEnumerator playMusic1()
    {
        
        // Stops the other four chain coroutines, so only this one is left waiting to start the
        // next track.
        StopCoroutine("playMusic2");
        StopCoroutine("playMusic3");
        StopCoroutine("playMusic4");
        StopCoroutine("playMusic5");
        musicSource.clip = audioClipMusic1;
        musicSource.Play();
        // The two waits add up to the fixed time before the next track starts, here 289 + 2 = 291
        // seconds. They are not taken from the clip's length, so a clip of a different length is
        // either cut off by the next Play or followed by silence.
        yield return new WaitForSeconds(289.0f);
        yield return new WaitForSeconds(2.0f);
        // This chains to the next track by name, so the stops above and StopAllMusic reach it,
        // and keeps the cycle going with no end.
        StartCoroutine("playMusic2");
    }

    public IEnumerator playMusic2()
    {
        
        StopCoroutine("playMusic1");
        StopCoroutine("playMusic3");
        StopCoroutine("playMusic4");
        StopCoroutine("playMusic5");
        musicSource.clip = audioClipMusic2;
        musicSource.Play();
        yield return new WaitForSeconds(208.0f);
        yield return new WaitForSeconds(3.0f);
        StartCoroutine("playMusic3");
    }

    public IEnumerator playMusic3()
    {
        
        StopCoroutine("playMusic1");
        StopCoroutine("playMusic2");
        StopCoroutine("playMusic4");
        StopCoroutine("playMusic5");
        musicSource.clip = audioClipMusic3;
        musicSource.Play();
        yield return new WaitForSeconds(184.0f);
        yield return new WaitForSeconds(3.0f);
        StartCoroutine("playMusic4");
    }

    public IEnumerator playMusic4()
    {
        
        StopCoroutine("playMusic1");
        StopCoroutine("playMusic2");
        StopCoroutine("playMusic3");
        StopCoroutine("playMusic5");
        musicSource.clip = audioClipMusic4;
        musicSource.Play();
        yield return new WaitForSeconds(175.0f);
        yield return new WaitForSeconds(3.0f);
        StartCoroutine("playMusic5");
    }

    public IEnumerator playMusic5()
    {
        
        StopCoroutine("playMusic1");
        StopCoroutine("playMusic2");
        StopCoroutine("playMusic3");
        StopCoroutine("playMusic4");
        musicSource.clip = audioClipMusic5;
        musicSource.Play();
        yield return new WaitForSeconds(238.0f);
        yield return new WaitForSeconds(3.0f);
        StartCoroutine("playMusic1");
    }

    public void playClip1()
    {
        // All eight effect methods share audioSource, so setting a new clip and playing it ends
        // any effect still playing on that source.
        audioSource.clip = audioClip1;
        audioSource.Play();
    }
    public void playClip2()
    {
        audioSource.clip = audioClip2;
        audioSource.Play();
    }
    public void playClip3()
    {
        audioSource.clip = audioClip3;
        audioSource.Play();
    }
    public void playClip4()
    {
        audioSource.clip = audioClip4;
        audioSource.Play();
    }
    public void playClip5()
    {
        audioSource.clip = audioClip5;
        audioSource.Play();
    }
    public void playClip6()
    {
        audioSource.clip = audioClip6;
        audioSource.Play();
    }
    public void playClip7()
    {
        audioSource.clip = audioClip7;
        audioSource.Play();
    }
    public void playClip8()
    {
        audioSource.clip = audioClip8;
        audioSource.Play();
    }



}

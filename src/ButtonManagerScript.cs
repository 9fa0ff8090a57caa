/*
 * Plays drum sounds as one-shots on the attached AudioSource, with one public method per sound,
 * each picking a clip by a fixed index into audioClips. Awake caches the AudioSource that each
 * method plays through. audioClips needs at least eleven entries for every method to find its
 * clip.
 */
using UnityEngine;

public class ButtonManagerScript : MonoBehaviour {

    public AudioClip[] audioClips;

    private AudioSource playerAudio;

    void Awake()
    {
        playerAudio = GetComponent<AudioSource>();
    }

	void Start () {
	
	}
	
	public void PlayBassDrum()
    {
        // PlayOneShot lets clips overlap, so rapid hits don't cut each other off.
        playerAudio.PlayOneShot(audioClips[0]);
    }

    public void PlayCrash()
    {
        playerAudio.PlayOneShot(audioClips[1]);
    }

    public void PlayHHClosed()
    {
        playerAudio.PlayOneShot(audioClips[2]);
    }

    public void PlayHTom()
    {
        playerAudio.PlayOneShot(audioClips[3]);
    }

    public void PlayHhOpen()
    {
        playerAudio.PlayOneShot(audioClips[4]);
    }

    public void PlayLTom()
    {
        playerAudio.PlayOneShot(audioClips[5]);
    }

    public void PlayMTom()
    {
        playerAudio.PlayOneShot(audioClips[6]);
    }

    public void PlayRide()
    {
        playerAudio.PlayOneShot(audioClips[7]);
    }

    public void PlayRideBell()
    {
        playerAudio.PlayOneShot(audioClips[8]);
    }

    public void PlayRim()
    {
        playerAudio.PlayOneShot(audioClips[9]);
    }

    public void PlaySnare()
    {
        playerAudio.PlayOneShot(audioClips[10]);
    }
}

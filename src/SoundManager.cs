/*
 * Keeps the most recently awakened instance in Instance and plays or stops four audio sources.
 * Both music Play methods depend on musicOnOff, while the click, unlock and Stop methods always
 * act.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	public static SoundManager Instance;

	[HideInInspector]
	public int musicOnOff = 1;

	public AudioSource soundClick, soundLevelUnlock, backgroundMusic, backgroundMenuMusic;

	void Awake(){
		Instance = this;
	}

	public void SoundClickPlay(){
		soundClick.Play();
	}

	public void SoundLevelUnlock(){
		soundLevelUnlock.Play();
	}

	public void BackgroundMusicPlay(){
		if(musicOnOff == 1)
			backgroundMusic.Play();
	}

	public void BackgroundMusicStop(){
		backgroundMusic.Stop();
	}

	public void BackgroundMenuMusicPlay(){
		if(musicOnOff == 1)
			backgroundMenuMusic.Play();
	}

	public void BackgroundMenuMusicStop(){
		backgroundMenuMusic.Stop();
	}
}

/*
 * Mutes or restores global audio, shows the matching button and saves 1 or 0 under "Sound".
 */
using UnityEngine;

public class SoundScript : MonoBehaviour {
	public GameObject SoundOff;
	public GameObject SoundOn;
	
	// Use this for initialization
	void Start () {
		// Start only mirrors an already-muted volume; it does not read the saved preference.
		if (AudioListener.volume == 0){
			SoundOn.SetActive(false);
			SoundOff.SetActive(true);
		}
	}
	public void mute(){
		
		SoundOn. SetActive(false);
		SoundOff. SetActive(true);
		AudioListener.volume = 0;
		PlayerPrefs.SetInt("Sound",0);
	}
	public void Sound(){
		SoundOn. SetActive(true);
		SoundOff. SetActive(false);
		AudioListener.volume = 1;
		PlayerPrefs.SetInt("Sound",1);
	}
	
}

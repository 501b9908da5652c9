/*
 * Sets music, effects and narration audio from a slider and restores saved on/off states from
 * PlayerPrefs on both Awake and Start. Music is played or paused on the AudioMusic object's
 * source, while effects and voice states go into LoadingLanguageAudios static flags.
 */
using UnityEngine;

public class DisableBackgrounAudio : MonoBehaviour {

	public static bool activatedBackgroundAudio = true;
	public UISlider slider;
	public bool disableAudioBackground;
	public bool disableVFXAudio;
	public bool disableNarrator;
	AudioSource audioSourceMusic;


	public static bool enabledMusic = true;
	public static bool enabledFX = true;
	public static bool enabledVoice = true;
	void Awake(){

		// Must run before LoadAudioState, since the music loader uses this source.
		audioSourceMusic = GameObject.Find("AudioMusic").GetComponent<AudioSource>();
		LoadAudioState();
	}
	void Start () {
		LoadAudioState();
	}

	/// <summary>
	/// Each flag picks which channel this slider controls.
	/// </summary>
	public void ChangeAudioState(){

		CheckDisabledBackgroundAudio();
		CheckDisableFXAudio();
		CheckDisableVoiceAudio();




	}

	void CheckDisabledBackgroundAudio(){

		if(disableAudioBackground){

			// 0 means on and 1 means off; any value between changes nothing.
			if(slider.value == 0){
				if(!audioSourceMusic.isPlaying)
				audioSourceMusic.Play();

			}else if(slider.value == 1){

				audioSourceMusic.Pause();
			}
		}

	}

	void CheckDisableFXAudio(){

		if(disableVFXAudio){
			if(slider.value == 0){
				enabledFX = true;

			}else if(slider.value == 1){
				enabledFX = false;
			}
			// Mirrors the shared static flag into the class that reads it.
			LoadingLanguageAudios.enabledFX = enabledFX;
		}
	}

	void CheckDisableVoiceAudio(){
		if(disableNarrator){
			if(slider.value == 0){
				enabledVoice = true;
				
			}else if(slider.value == 1){
				enabledVoice = false;
			}
			LoadingLanguageAudios.enabledVoice = enabledVoice;
		}

	}

	void LoadAudioState(){

		LoadingPlayerPrefsAudioFX();
		LoadingPlayerPrefsAudioMusic();
		LoadingPlayerPrefsAudioVoice();
	}

	void LoadingPlayerPrefsAudioFX(){
		
		// Keys "0", "1" and "2" hold "true" or "false"; any other value leaves the current state
		// as it is.
		string savedState = PlayerPrefs.GetString("0");

		if(savedState == "true"){
			LoadingLanguageAudios.enabledFX = true;
			
		}else if(savedState == "false"){
			LoadingLanguageAudios.enabledFX = false;
		}
	}

	void LoadingPlayerPrefsAudioMusic(){
		
		string savedState = PlayerPrefs.GetString("1");

		if(savedState == "true"){
			if(!audioSourceMusic.isPlaying){

				audioSourceMusic.Play();
			}

		}else if(savedState == "false"){

			audioSourceMusic.Pause();
		}

	}

	void LoadingPlayerPrefsAudioVoice(){
		string savedState = PlayerPrefs.GetString("2");
		
		if(savedState == "true"){
			LoadingLanguageAudios.enabledVoice = true;
			
		}else if(savedState == "false"){
			LoadingLanguageAudios.enabledVoice = false;
		}
	}


}

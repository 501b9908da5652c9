using UnityEngine;

public class DisableBackgrounAudio : MonoBehaviour {

	public static bool activatedBackgroundAudio = true;
	public UISlider slider;
	public bool disableAudioBackground;
	public bool disableVFXAudio;
	public bool disableNarrator;
	AudioSource audioSourceMusic;


	public static bool disableBg = true;
	public static bool disableFX = true;
	public static bool disableNa = true;
	void Awake(){

		// Needs a scene object named "AudioMusic" with an AudioSource, or Awake throws.
		audioSourceMusic = GameObject.Find("AudioMusic").GetComponent<AudioSource>();
		LoadAudioState();
	}
	void Start () {
		LoadAudioState();
	}

	/// <summary>
	/// Each check acts only when its own flag is set, so one slider can drive any mix of music,
	/// effects and narration.
	/// </summary>
	public void ChangeAudioState(){

		CheckDisabledBackgroundAudio();
		CheckDisableFXAudio();
		CheckDisableVoiceAudio();




	}

	void CheckDisabledBackgroundAudio(){

		if(disableAudioBackground){

			// Slider 0 turns the sound on and 1 turns it off. Any value in between changes
			// nothing.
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
				disableFX = true;

			}else if(slider.value == 1){
				disableFX = false;
			}
			LoadingLanguageAudios.enabledFX = disableFX;
		}
	}

	void CheckDisableVoiceAudio(){
		if(disableNarrator){
			if(slider.value == 0){
				disableNa = true;
				
			}else if(slider.value == 1){
				disableNa = false;
			}
			LoadingLanguageAudios.enabledVoice = disableNa;
		}

	}

	void LoadAudioState(){

		LoadingPlayerPrefsAudioFX();
		LoadingPlayerPRefsAudioMusic();
		LoadingPlayerPrefsAudioVoice();
	}

	void LoadingPlayerPrefsAudioFX(){
		
		// Keys "0", "1" and "2" hold "true" or "false". Any other stored text leaves the current
		// state unchanged.
		string a = PlayerPrefs.GetString("0");

		if(a == "true"){
			LoadingLanguageAudios.enabledFX = true;
			
		}else if(a == "false"){
			LoadingLanguageAudios.enabledFX = false;
		}
	}

	void LoadingPlayerPRefsAudioMusic(){
		
		string a = PlayerPrefs.GetString("1");

		if(a == "true"){
			if(!audioSourceMusic.isPlaying){

				audioSourceMusic.Play();
			}

		}else if(a == "false"){

			audioSourceMusic.Pause();
		}

	}

	void LoadingPlayerPrefsAudioVoice(){
		string a = PlayerPrefs.GetString("2");
		
		if(a == "true"){
			LoadingLanguageAudios.enabledVoice = true;
			
		}else if(a == "false"){
			LoadingLanguageAudios.enabledVoice = false;
		}
	}


}

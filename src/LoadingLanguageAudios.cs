/*
 * Plays one localized clip per component. Awake resolves the path for the selected cue from
 * LanguageDictionaryAudios in the current LanguageDictionary.language, loads that table first if
 * its flag is unset, then loads the clip through Resources.Load. Playback starts from Awake,
 * OnEnable or ActivateWhitClick, depending on the flags, and static switches shared by all
 * instances decide between Play and Pause.
 */
using UnityEngine;


[RequireComponent (typeof (AudioSource))]
public class LoadingLanguageAudios : MonoBehaviour 
{
	public bool useAudioMusic;
	public bool useAudioFx;
	public bool useAudioVoice;

	public AudioMusicType musicSelected;
	public AudioFXType fxSelected;
	public AudioVoiceType voiceSelected;

	public AudioSource audioSourceComponent;
	public AudioClip backgroundAudio;
	
	public bool activateOnAwake;
	public bool activateWithOnEnable;
	
	private string audioPath;
	
	/// <summary>
	/// Static, so every instance shares it: the first music component to reach Awake sets it and
	/// persists across scene loads.
	/// </summary>
	private static bool musicStarted = false;
	private static bool fxStarted 	 = false;
	private static bool voiceStarted = false;

	/// <summary>
	/// Read on every AudioPlay call; setting one false makes the next play request of that kind
	/// pause instead.
	/// </summary>
	public static bool enabledMusic = true;
	public static bool enabledFX 	= true;
	public static bool enabledVoice = true;

	void Awake () 
	{
		/////////////////////////////////////////////////////////
		/// FX
		/////////////////////////////////////////////////////////
		if (useAudioFx)
		{
			if (!LanguageDictionaryAudios.dialogAudioFxActivate)
			{				
				LanguageDictionaryAudios.LoadAudiosFX();
			}
			
			// FX is checked first, then music, then voice, so with several use flags set only the
			// first matching kind supplies audioPath. For example, a Spanish FX component with
			// GeneralFX_Click gets "Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Click".
			audioPath 		= LanguageDictionaryAudios.GlobalDialogsAudioFx[LanguageDictionary.language][fxSelected];
		}
		
		/////////////////////////////////////////////////////////
		/// MUSIC
		/////////////////////////////////////////////////////////
		else if (useAudioMusic)
		{
			// Only the music branch calls the string overload below; a later music instance
			// destroys its GameObject there, yet still runs the rest of Awake.
			DontDestroyOnLoad("Music");
			
			if (!LanguageDictionaryAudios.dialogAudioMusicActivate)
			{				
				LanguageDictionaryAudios.LoadAudioMusic();
			}
			
			audioPath 		= LanguageDictionaryAudios.GlobalDialogsAudioMusic[LanguageDictionary.language][musicSelected];
		}


		/////////////////////////////////////////////////////////
		/// VOICE
		/////////////////////////////////////////////////////////
		else if (useAudioVoice)
		{
			if (!LanguageDictionaryAudios.dialogAudioVoiceActivate)
			{				
				LanguageDictionaryAudios.LoadAudiosVoice();
			}
			
			audioPath 		= LanguageDictionaryAudios.GlobalDialogsAudioVoice[LanguageDictionary.language][voiceSelected];
		}			


		backgroundAudio = Resources.Load(audioPath) as AudioClip;
		
		if(activateOnAwake)
		{
			AudioPlay();
		}
	}


	void Update()
	{
	
	}

	void DontDestroyOnLoad(string audioSelected)
	{
		if (audioSelected.Equals("Music")) 
		{
			if (!musicStarted) {
				musicStarted = true;
				DontDestroyOnLoad(this);
			} else {
				Destroy (gameObject);
			}
		} 
	
		else if (audioSelected == "Fx") 
		{
			if (!fxStarted) {
				fxStarted = true;
				DontDestroyOnLoad (this);
			} else {
				DestroyImmediate (this);
			}
		} 
	
		else if (audioSelected == "Voice") 
		{
			if (!voiceStarted) {
				voiceStarted = true;
				DontDestroyOnLoad (this);	
			} else {
				DestroyImmediate (this);
			}
		}
	}
	
	void OnEnable()
	{
		if(activateWithOnEnable)
		{
			AudioPlay();
		}
	}

	public void ActivateWhitClick()
	{
		AudioPlay();
	}
	
	void AudioPlay()
	{	
		// Each Play method acts only when its own use flag is set.
		audio.clip = backgroundAudio;

		PlayAudioMusic();
		PlayAudioFX();
		PlayAudioVoice();

	}

	void PlayAudioMusic()
	{
		if (useAudioMusic) 
		{
			if (enabledMusic) 
			{
				// Music plays only when the PlayerPrefs string under key "1" equals "true";
				// otherwise nothing happens, not even a pause.
				if (PlayerPrefs.GetString("1") == "true")
				{
					audio.Play();
				}
			}
			else
			{
				audio.Pause();
			}
		} 
	}

	void PlayAudioFX()
	{
		if (useAudioFx) 
		{
			if (enabledFX) 
			{
				audio.Play();
			}
			else
			{
				audio.Pause();
			}
		}
	}
	
	void PlayAudioVoice()
	{
		if (useAudioVoice) 
		{
			if (enabledVoice) 
			{
				audio.Play();
			}
			else
			{
				audio.Pause();
			}
		}
	}
}

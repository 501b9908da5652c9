using System.Globalization;
using UnityEngine;
using Xunit;

public class AudioTests : SceneTest {
	/// <summary>
	/// Fields set here take effect because AddComponent leaves Awake and OnEnable to the next Tick.
	/// </summary>
	static LoadingLanguageAudios Sound (string name) {
		LoadingLanguageAudios sound = Make (name).AddComponent<LoadingLanguageAudios> ();
		sound.activateOnAwake = true;
		return sound;
	}

	[Fact]
	public void NarrationAndEffectsPlayTheClipOfTheChosenLanguage () {
		LanguageDictionary.language = DialogLanguage.English;
		LoadingLanguageAudios narrator = Sound ("Narrator");
		narrator.useAudioVoice = true;
		narrator.voiceSelected = AudioVoiceType.Home_GuiaHome;
		LoadingLanguageAudios click = Sound ("Click");
		click.activateOnAwake = false;
		click.activateWithOnEnable = true;
		click.useAudioFx = true;
		click.fxSelected = AudioFXType.GeneralFX_Genial;
		// Deactivating before the first Tick leaves click unwoken. SetActive(true) then wakes it
		// at once through Engine.Change, so the next assertions need no Tick.
		click.gameObject.SetActive (false);
		Tick ();
		Assert.Equal ("English/guionnarradonico/ogg/NicoGuion/Home_GuiaHome", narrator.audio.clip.name);
		Assert.True (narrator.audio.isPlaying);
		Assert.False (click.audio.isPlaying);

		click.gameObject.SetActive (true);
		Assert.Equal ("English/guionnarradonico/ogg/NicoFX/GeneralFX_Genial", click.audio.clip.name);
		Assert.True (click.audio.isPlaying);

		// enabledVoice is static and is shared by every LoadingLanguageAudios. It is set back to
		// true before the test ends.
		LoadingLanguageAudios.enabledVoice = false;
		narrator.ActivateWhitClick ();
		Assert.False (narrator.audio.isPlaying);
		LoadingLanguageAudios.enabledVoice = true;
		narrator.ActivateWhitClick ();
		Assert.True (narrator.audio.isPlaying);
	}

	[Fact]
	public void MusicNeedsItsPreferenceAndTheFirstMusicSurvivesLevelLoads () {
		LoadingLanguageAudios music = Sound ("Music");
		music.useAudioMusic = true;
		Tick ();
		Assert.Equal ("Spanish/guionnarradonico/ogg/NicoMusic/APP_SoundTrack", music.audio.clip.name);
		// The music clip is loaded but does not play until key "1" holds "true".
		Assert.False (music.audio.isPlaying);

		PlayerPrefs.SetString ("1", "true");
		music.ActivateWhitClick ();
		Assert.True (music.audio.isPlaying);
		LoadingLanguageAudios.enabledMusic = false;
		music.ActivateWhitClick ();
		Assert.False (music.audio.isPlaying);

		// The load happens at the end of the next Tick, when root objects without kept are
		// destroyed. level then compares equal to null, while music survives, so it must have been
		// kept through DontDestroyOnLoad.
		Application.LoadLevelAsync ("[4]Shower");
		GameObject level = Make ("Level");
		Tick ();
		Assert.True (level == null);
		Assert.True (music != null);

		// A second music object made after the load is expected to be gone within one frame, while
		// the first one stays.
		LoadingLanguageAudios later = Sound ("Music");
		later.useAudioMusic = true;
		Tick ();
		Assert.True (later == null);
		Assert.True (music != null);
	}

	static DisableBackgrounAudio Switch (float value) {
		DisableBackgrounAudio audioSwitch = Make ("Switch").AddComponent<DisableBackgrounAudio> ();
		audioSwitch.slider = audioSwitch.gameObject.AddComponent<UISlider> ();
		audioSwitch.slider.value = value;
		return audioSwitch;
	}

	[Fact]
	public void SlidersPauseOrPlayTheMusicAndSwitchEffectsAndNarration () {
		AudioSource music = Make ("AudioMusic").AddComponent<AudioSource> ();
		DisableBackgrounAudio musicSwitch = Switch (0), effects = Switch (0), narration = Switch (0);
		musicSwitch.disableAudioBackground = true;
		effects.disableVFXAudio = true;
		narration.disableNarrator = true;
		Tick ();

		// On the music switch, 0 plays the AudioSource and 1 pauses it. enabledFX is untouched by
		// it.
		musicSwitch.slider.value = 0;
		musicSwitch.ChangeAudioState ();
		Assert.True (music.isPlaying);
		musicSwitch.slider.value = 1;
		musicSwitch.ChangeAudioState ();
		Assert.False (music.isPlaying);
		Assert.True (LoadingLanguageAudios.enabledFX);

		effects.slider.value = 1;
		effects.ChangeAudioState ();
		Assert.False (LoadingLanguageAudios.enabledFX);
		Assert.True (LoadingLanguageAudios.enabledVoice);
		narration.slider.value = 1;
		narration.ChangeAudioState ();
		Assert.False (LoadingLanguageAudios.enabledVoice);
		// 0.5 still leaves narration off; only 0 turns it back on.
		narration.slider.value = 0.5f;
		narration.ChangeAudioState ();
		Assert.False (LoadingLanguageAudios.enabledVoice);
		narration.slider.value = 0;
		narration.ChangeAudioState ();
		Assert.True (LoadingLanguageAudios.enabledVoice);
	}

	[Fact]
	public void StoredSettingsAreAppliedAtStart () {
		// These keys are read at Start: "0" false turns effects off, "1" true plays the music, "2"
		// false turns narration off.
		PlayerPrefs.SetString ("0", "false");
		PlayerPrefs.SetString ("1", "true");
		PlayerPrefs.SetString ("2", "false");
		AudioSource music = Make ("AudioMusic").AddComponent<AudioSource> ();
		Switch (0);
		Tick ();
		Assert.False (LoadingLanguageAudios.enabledFX);
		Assert.True (music.isPlaying);
		Assert.False (LoadingLanguageAudios.enabledVoice);

		// A new switch reads "1" again at its Start and stops the music.
		PlayerPrefs.SetString ("1", "false");
		Switch (0);
		Tick ();
		Assert.False (music.isPlaying);
	}

	static UISlider[] Sliders (params float[] values) {
		UISlider[] sliders = new UISlider[values.Length];
		for (int i = 0; i < values.Length; i++) {
			sliders[i] = Make ("Slider" + i).AddComponent<UISlider> ();
			sliders[i].value = values[i];
		}
		Make ("Settings").AddComponent<ButtonEnabled> ().buttonsSlider = sliders;
		return sliders;
	}

	[Fact]
	public void FirstRunSavesTheSliderEndsAndLaterRunsRestoreThem () {
		// The first run, without "-1", stores the slider ends: 0 as "true" and 1 as "false". The
		// 0.5 slider writes nothing to "2".
		Sliders (0, 1, 0.5f);
		Tick ();
		Assert.Equal ("DataSaved", PlayerPrefs.GetString ("-1"));
		Assert.Equal ("true", PlayerPrefs.GetString ("0"));
		Assert.Equal ("false", PlayerPrefs.GetString ("1"));
		Assert.Equal ("", PlayerPrefs.GetString ("2"));

		// Clear empties the world, but PlayerPrefs stays in memory. The new sliders at 0.5 are set
		// from the saved strings: "true" gives 0, "false" gives 1, and a missing key leaves 0.5.
		Engine.Clear ();
		UISlider[] sliders = Sliders (0.5f, 0.5f, 0.5f);
		Tick ();
		Assert.Equal (0, sliders[0].value);
		Assert.Equal (1, sliders[1].value);
		Assert.Equal (0.5f, sliders[2].value);
	}

	[Fact]
	public void NewRestartNumberWipesThePreferencesTurnsMusicOnAndTakesTheSystemLanguage () {
		CultureInfo culture = CultureInfo.CurrentUICulture;
		try {
			// The parent chain of es-CO ends at es, whose English name "Spanish" parses to
			// SystemLanguage.Spanish.
			CultureInfo.CurrentUICulture = new CultureInfo ("es-CO");
			PlayerPrefs.SetString ("-1", "DataSaved");
			PlayerPrefs.SetString ("1", "false");
			LoadingLanguageAudios.enabledMusic = false;
			Make ("Restart").AddComponent<RestartSettings> ().restartAppSettings = 2;
			Tick ();
			Assert.Equal ("", PlayerPrefs.GetString ("-1"));
			Assert.Equal ("true", PlayerPrefs.GetString ("1"));
			Assert.True (LoadingLanguageAudios.enabledMusic);
			Assert.Equal ("Spanish", PlayerPrefs.GetString ("Language"));

			PlayerPrefs.SetString ("Language", "English");
			// The same restart number again is expected to keep the stored language.
			Make ("Restart").AddComponent<RestartSettings> ().restartAppSettings = 2;
			Tick ();
			Assert.Equal ("English", PlayerPrefs.GetString ("Language"));
		} finally {
			// Restores the culture so later tests see the process's own.
			CultureInfo.CurrentUICulture = culture;
		}
	}
}

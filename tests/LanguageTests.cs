/*
 * Tests how labels take text from the language tables, and how the language buttons and settings
 * set, store and restore the choice in PlayerPrefs under the key Language. The base class starts
 * every test in Spanish with nothing stored, and the expected strings and button states rely on
 * that.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LanguageTests : SceneTest {
	/// <summary>
	/// Adds a UILabel and the text script T to a new object; the label's text is read only after a
	/// Tick.
	/// </summary>
	static UILabel Label<T> (string name) where T : Component {
		UILabel label = Make (name).AddComponent<UILabel> ();
		label.gameObject.AddComponent<T> ();
		return label;
	}

	[Fact]
	public void LabelsShowTheirEntryInTheChosenLanguage () {
		UILabel title = Label<LoadingLanguageText> ("Title");
		title.GetComponent<LoadingLanguageText> ().textSelected = DialogType.MainMenu;
		UILabel adults = Label<LoadingMessagePassword> ("Adults");
		adults.GetComponent<LoadingMessagePassword> ().textSelected = DialogType.ParentalMsg1;
		// Twenty random labels make it likely that several entries are drawn, and each one must be
		// among the first seven Spanish entries.
		UILabel[] tips = new UILabel[20];
		for (int i = 0; i < tips.Length; i++) tips[i] = Label<RandomLoadingMessage> ("Tip");
		Tick ();

		Assert.Equal ("Toca alguno de los elementos del baño para ayudar a Nico", title.text);
		Assert.Equal ("solo para adultos:", adults.text);
		// The casts map 0 to 6 onto the first seven DialogType values.
		string[] spanishTips = Enumerable.Range (0, 7).Select (i => LanguageDictionary.InfoSpanish[(DialogType)i]).ToArray ();
		foreach (UILabel tip in tips) Assert.Contains (tip.text, spanishTips);
	}

	[Fact]
	public void LanguageTextRefreshesOnlyWhenTheLanguagePreferenceChanges () {
		PlayerPrefs.SetString ("Language", "Spanish");
		UILabel music = Label<LoadingLanguageText> ("Music");
		music.GetComponent<LoadingLanguageText> ().textSelected = DialogType.PropertiesAudio;
		Tick ();
		Assert.Equal ("Música", music.text);

		// Changing the static language alone does not refresh the label; only a new value stored
		// under Language does.
		LanguageDictionary.language = DialogLanguage.English;
		Tick ();
		Assert.Equal ("Música", music.text);

		PlayerPrefs.SetString ("Language", "English");
		Tick ();
		Assert.Equal ("Music", music.text);
	}

	static SelectLanguage Buttons (out GameObject[] buttons) {
		SelectLanguage select = Make ("Languages").AddComponent<SelectLanguage> ();
		buttons = new GameObject[4];
		// Children of the selector, in the order Spanish on, Spanish off, English on, English off,
		// which is also the order of the expected bool arrays.
		for (int i = 0; i < buttons.Length; i++) buttons[i] = Make ("Button" + i, select.gameObject);
		select.spanishButtoneEnabled = buttons[0];
		select.spanishButtonDisabled = buttons[1];
		select.englishButtonEnabled = buttons[2];
		select.englishButtonDisabled = buttons[3];
		return select;
	}

	static bool[] Shown (GameObject[] buttons) {
		return buttons.Select (button => button.activeSelf).ToArray ();
	}

	[Fact]
	public void ButtonsChooseTheLanguageAndAStoredOneIsAppliedAtStart () {
		PlayerPrefs.SetString ("Language", "English");
		GameObject[] buttons;
		SelectLanguage select = Buttons (out buttons);
		Tick ();
		Assert.Equal (DialogLanguage.English, LanguageDictionary.language);
		// English stored: the Spanish-disabled and English-enabled buttons show, and the other two
		// are hidden.
		Assert.Equal (new[] { false, true, true, false }, Shown (buttons));

		select.EnableButtonsSpanish ();
		Assert.Equal (DialogLanguage.Spanish, LanguageDictionary.language);
		Assert.Equal ("Spanish", PlayerPrefs.GetString ("Language"));
		Assert.Equal (new[] { true, false, false, true }, Shown (buttons));

		select.EnableButtonsEnglish ();
		Assert.Equal (DialogLanguage.English, LanguageDictionary.language);
		Assert.Equal ("English", PlayerPrefs.GetString ("Language"));
		Assert.Equal (new[] { false, true, true, false }, Shown (buttons));
	}

	[Fact]
	public void WithoutAStoredLanguageTheButtonsStayAndTheSettingsTakeEnglish () {
		GameObject[] buttons;
		Buttons (out buttons);
		Tick ();
		// With nothing stored, the language stays at the Spanish default and no button is hidden.
		Assert.Equal (DialogLanguage.Spanish, LanguageDictionary.language);
		Assert.Equal (new[] { true, true, true, true }, Shown (buttons));

		// ButtonEnabled, given no sliders, sets English when nothing is stored, and sets the
		// stored Spanish when one is.
		Make ("Settings").AddComponent<ButtonEnabled> ().buttonsSlider = new UISlider[0];
		Tick ();
		Assert.Equal (DialogLanguage.English, LanguageDictionary.language);

		PlayerPrefs.SetString ("Language", "Spanish");
		Make ("Settings").AddComponent<ButtonEnabled> ().buttonsSlider = new UISlider[0];
		Tick ();
		Assert.Equal (DialogLanguage.Spanish, LanguageDictionary.language);
	}
}

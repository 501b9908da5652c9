using UnityEngine;

public class ButtonEnabled : MonoBehaviour {
	public UISlider[] buttonsSlider;
	public static bool sliderSaved = false;
	int values;

	void Awake () {
		// A missing or unrecognised saved language falls back to English.
		if (PlayerPrefs.GetString ("Language") == "Spanish") {
			LanguageDictionary.language = DialogLanguage.Spanish;
		} else if (PlayerPrefs.GetString ("Language") == "English") {
			LanguageDictionary.language = DialogLanguage.English;
		} else {
			LanguageDictionary.language = DialogLanguage.English;
		}
	}

	void Start () {
		// Key "-1" marks that the sliders have been saved before. On the first run, the current
		// slider positions are stored as the defaults.
		if (PlayerPrefs.GetString("-1") != "DataSaved") {
			CheckSliderToSave ();
		} else {
			LoadSlider ();
		}
	}

	public void CheckSliderToSave () {
		// Starts at -1 so that the first slider gets key "0". Each slider is keyed by its position
		// in the array.
		values = -1;
		PlayerPrefs.SetString ("-1", "DataSaved");
		foreach (UISlider buttons in buttonsSlider) {
			values ++;
			if (buttons != null) {
				// Only the end positions are saved: 0 means "true" and 1 means "false". A slider
				// in between keeps whatever was saved before.
				if (buttons.value == 0) {
					PlayerPrefs.SetString (values.ToString (), "true");
				} else if (buttons.value == 1) {
					PlayerPrefs.SetString (values.ToString (), "false");
				}
			} else {
				
				Debug.Log ("Sliders don't founded, if this script isn't in cinematic scene, please, add it this.");
			}
		}

		PlayerPrefs.Save ();
	}

	void LoadSlider () {
		values = -1;

		foreach (UISlider buttons in buttonsSlider) {
			values ++;

			if (buttons != null) {
				// Keys that are missing or hold other text leave the slider as it is.
				if (PlayerPrefs.GetString (values.ToString ()) == "true") {
					buttons.value = 0;
				} else if (PlayerPrefs.GetString (values.ToString ()) == "false") {
					buttons.value = 1;
				}
			}
		}
	}
}

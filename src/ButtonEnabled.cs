/*
 * Sets the dialog language from the stored Language preference in Awake, falling back to English.
 * It then keeps the assigned sliders' on/off state in PlayerPrefs. While key "-1" does not hold
 * "DataSaved", Start writes each slider's state and sets that flag; afterwards it restores the
 * sliders from the stored keys.
 */
using UnityEngine;

public class ButtonEnabled : MonoBehaviour {
	public UISlider[] buttonsSlider;
	public static bool sliderSaved = false;
	int sliderIndex;

	void Awake () {
		if (PlayerPrefs.GetString ("Language") == "Spanish") {
			LanguageDictionary.language = DialogLanguage.Spanish;
		} else if (PlayerPrefs.GetString ("Language") == "English") {
			LanguageDictionary.language = DialogLanguage.English;
		} else {
			LanguageDictionary.language = DialogLanguage.English;
		}
	}

	void Start () {
		if (PlayerPrefs.GetString("-1") != "DataSaved") {
			CheckSliderToSave ();
		} else {
			LoadSlider ();
		}
	}

	public void CheckSliderToSave () {
		sliderIndex = -1;
		PlayerPrefs.SetString ("-1", "DataSaved");
		foreach (UISlider slider in buttonsSlider) {
			// The index advances even for null entries, so keys stay tied to array positions.
			sliderIndex ++;
			if (slider != null) {
				if (slider.value == 0) {
					// Each slider is stored under its index as a string key. Value 0 saves "true"
					// and value 1 saves "false", so a slider at index 2 with value 0 gives key "2"
					// = "true". Any value in between saves nothing.
					PlayerPrefs.SetString (sliderIndex.ToString (), "true");
				} else if (slider.value == 1) {
					PlayerPrefs.SetString (sliderIndex.ToString (), "false");
				}
			} else {
				
				Debug.Log ("Sliders don't founded, if this script isn't in cinematic scene, please, add it this.");
			}
		}

		PlayerPrefs.Save ();
	}

	void LoadSlider () {
		sliderIndex = -1;

		foreach (UISlider slider in buttonsSlider) {
			sliderIndex ++;

			if (slider != null) {
				if (PlayerPrefs.GetString (sliderIndex.ToString ()) == "true") {
					slider.value = 0;
				} else if (PlayerPrefs.GetString (sliderIndex.ToString ()) == "false") {
					slider.value = 1;
				}
			}
		}
	}
}

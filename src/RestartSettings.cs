/*
 * In Awake, clears all PlayerPrefs when restartAppSettings differs from the stored
 * RestartNicoSettings value. It then stores the new value, so the reset runs once per change.
 */
using UnityEngine;

public class RestartSettings : MonoBehaviour {
	[Header ("Change this number to restart the settings")]
	public float restartAppSettings;
	
	void Awake () {
		if (restartAppSettings != PlayerPrefs.GetFloat ("RestartNicoSettings")) {
			RestartAllPlayerSettings ();
		}
	}

	void Update () {
	
	}

	void RestartAllPlayerSettings () {
		PlayerPrefs.DeleteAll ();
		PlayerPrefs.SetFloat ("RestartNicoSettings", restartAppSettings);
		PlayerPrefs.SetString ("1", "true");


		LoadingLanguageAudios.enabledMusic = true;
		// After DeleteAll the "-1" key is empty, so this check passes and Language is set from the
		// system language, such as "Spanish".
		if (PlayerPrefs.GetString("-1") != "DataSaved") {
			PlayerPrefs.SetString ("Language", Application.systemLanguage.ToString ());
			Debug.Log ("system Language:" + PlayerPrefs.GetString ("Language"));
		}
	}
}

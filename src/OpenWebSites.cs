/*
 * Opens the inspector-set URL when clicked, or logs a message if it is null or empty.
 */
using UnityEngine;

public class OpenWebSites : MonoBehaviour {
	[Header ("Start whit WWW.")]
	public string URL;
	void OnClick () {
		if (string.IsNullOrEmpty (URL)) {
			Debug.Log ("The variable URL don't have Web Site Addres.");
			return;
		}
		Application.OpenURL (URL);
	}

}

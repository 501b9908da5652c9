/*
 * Fills this UILabel with one of the first seven DialogType entries for the current language,
 * chosen at random at start.
 */
using UnityEngine;

public class RandomLoadingMessage : MonoBehaviour {
    int textSelected;

    UILabel label;

	// Use this for initialization
	void Start () {
        if (!LanguageDictionary.dialogActivate)
        {
            LanguageDictionary.LoadMessages();
        }

        if (label == null) label = GetComponent<UILabel>();

        textSelected = Random.Range(0, 7);
        label.text = LanguageDictionary.GlobalDialogs[LanguageDictionary.language][(DialogType)textSelected];
    }
}

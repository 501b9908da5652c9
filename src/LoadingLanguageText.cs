/*
 * Sets this UILabel to the textSelected entry for the current language, loading the dictionary if
 * needed. It refreshes the text whenever the stored "Language" preference changes.
 */
using UnityEngine;

public class LoadingLanguageText : MonoBehaviour {

    public DialogType textSelected;

    UILabel label;
    string currentLanguage;

    void Start () {
        Debug.Log(LanguageDictionary.language);
        if (!LanguageDictionary.dialogActivate)
        {
            LanguageDictionary.LoadMessages();
        }

        if (label == null) label = GetComponent<UILabel>();
        currentLanguage = PlayerPrefs.GetString("Language");

        label.text = LanguageDictionary.GlobalDialogs[LanguageDictionary.language][textSelected];
    }

    void Update () {
        // Polls PlayerPrefs each frame. The lookup itself uses LanguageDictionary.language, so the
        // text follows that static value, not the preference string.
        if (currentLanguage != PlayerPrefs.GetString("Language"))
        {
            currentLanguage = PlayerPrefs.GetString("Language");
            label.text = LanguageDictionary.GlobalDialogs[LanguageDictionary.language][textSelected];
        }
    }
}

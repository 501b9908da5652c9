/*
 * Switches the dialog language between English and Spanish. It keeps LanguageDictionary.language,
 * the "Language" preference and two pairs of enabled/disabled button objects in step. Awake
 * restores the saved choice, and the public methods change it and save it.
 */
using UnityEngine;

public class SelectLanguage : MonoBehaviour {

    public GameObject spanishButtoneEnabled;
    public GameObject spanishButtonDisabled;
    public GameObject englishButtonEnabled;
    public GameObject englishButtonDisabled;

    void Awake()
    {
        LoadLanguage();
    }

    void LoadLanguage()
    {
        // Any other stored value, including none, leaves the language and all four buttons
        // untouched.
        if (PlayerPrefs.GetString("Language") == "English")
        {
                LanguageDictionary.language = DialogLanguage.English;
                spanishButtoneEnabled.SetActive(false);
                spanishButtonDisabled.SetActive(true);
                englishButtonEnabled.SetActive(true);
                englishButtonDisabled.SetActive(false);
        }
        else if (PlayerPrefs.GetString("Language") == "Spanish")
        {
                LanguageDictionary.language = DialogLanguage.Spanish;
                spanishButtoneEnabled.SetActive(true);
                spanishButtonDisabled.SetActive(false);
                englishButtonEnabled.SetActive(false);
                englishButtonDisabled.SetActive(true);
        }
    }

    public void EnableButtonsSpanish()
    {
        LanguageDictionary.language = DialogLanguage.Spanish;

        // LoadingLanguageText polls this preference, so labels of that kind refresh on the next
        // frame.
        PlayerPrefs.SetString("Language", "Spanish");
        spanishButtoneEnabled.SetActive(true);
        spanishButtonDisabled.SetActive(false);
        englishButtonEnabled.SetActive(false);
        englishButtonDisabled.SetActive(true);
    }

    public void EnableButtonsEnglish()
    {
        LanguageDictionary.language = DialogLanguage.English;

        PlayerPrefs.SetString("Language", "English");
        spanishButtoneEnabled.SetActive(false);
        spanishButtonDisabled.SetActive(true);
        englishButtonEnabled.SetActive(true);
        englishButtonDisabled.SetActive(false);
    }
}

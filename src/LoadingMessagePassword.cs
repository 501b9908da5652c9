/*
 * At Start, sets this object's UILabel to the current language's text for textSelected, loading
 * the message tables first if their flag is unset.
 */
using UnityEngine;

public class LoadingMessagePassword : MonoBehaviour 
{
	
	public DialogType textSelected;

	private UILabel label;

	
	void Start () 
	{
		Debug.Log(LanguageDictionary.language);
		if(!LanguageDictionary.dialogActivate)
		{
			
			LanguageDictionary.LoadMessages();
		}
		if(label == null)
		{
			label = GetComponent<UILabel>();
		}
		
		label.text = LanguageDictionary.GlobalDialogs[LanguageDictionary.language][textSelected];	
		
	}


}

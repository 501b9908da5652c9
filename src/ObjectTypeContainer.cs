/*
 * Judges items dropped into this container. While isDroped is set and it has children, it checks
 * every ObjectType beneath it against its own objectType. A match hides the item's starting group,
 * reports a mission and removes the item's ObjectType so it is not counted again. A mismatch can
 * lock the item and play the error voice. Voice clips are looked up by language and loaded from
 * Resources.
 */
using UnityEngine;
using System.Collections.Generic;

public class ObjectTypeContainer : MonoBehaviour {
	public ObjectsList objectType;
	public List<ObjectType> childType = new List<ObjectType>();
	GameplayManager gameplayManager;
	public bool isDroped;

    public bool disableChildGameObject;
    public bool disableDropErrors;
    public AudioVoiceType errorAudio, succesAudio1, succesAudio2;
    string audioPath;
    AudioClip backgroundAudio;

	void Start () {
		gameplayManager = FindObjectOfType(typeof(GameplayManager)) as GameplayManager;
	}

	void Update () {
		if (isDroped && transform.childCount != 0)
		{
            // The list is rebuilt each frame from the current children, so only items that still
            // carry ObjectType are judged.
            childType = new List<ObjectType>(GetComponentsInChildren<ObjectType>());

            if (childType.Count == 0)
            {
                return;
            }

			foreach (ObjectType obj in childType) 
			{
				if (objectType == obj.objectType) 
				{
					// firstParent is the item's parent at its own Start, so this deactivates the
					// parent of that starting parent.
					obj.firstParent.parent.gameObject.SetActive (false);
					obj.GetComponent<BoxCollider> ().enabled = false;
					gameplayManager.MissionAccomplished ();
					Debug.Log ("Objecto Correcto, Misiones cumplidas: " + gameplayManager.MissionsCompleted);
                    Destroy(obj.GetComponent("ObjectType"));

                    if (disableChildGameObject)
                    {
                        obj.transform.parent = null;
                        obj.GetComponent<UISprite>().enabled = false;

                        //Play randomly one sound for succcess
                        RandomSuccessAudio();
                    }
				}
                //If you don't want disable the object just disable Colliders and UIDragDrop
                else if (disableDropErrors)
                {
                    obj.GetComponent<BoxCollider>().enabled = false;
                    // Turning the UIButton off and back on clears its highlight while leaving it
                    // enabled.
                    obj.GetComponent<UIButton>().enabled = false;
                    ///Force to disable the highlight if object are in the container
                    obj.GetComponent<UIButton>().enabled = true;

                    ActiveAudio(errorAudio);
                }
			}

			childType.Clear ();
		}
	}

    void RandomSuccessAudio()
    {
        // Integer Random.Range(0, 2) returns 0 or 1, giving each success clip an even chance.
        int randomSuccess = Random.Range(0, 2);

        if (randomSuccess == 0)
        {
            ActiveAudio(succesAudio1);
        }
        else if (randomSuccess == 1)
        {
            ActiveAudio(succesAudio2);
        }
    }

    void ActiveAudio(AudioVoiceType audioVoice)
    {
        if (LoadingLanguageAudios.enabledFX)
        {
            audioPath = LanguageDictionaryAudios.GlobalDialogsAudioVoice[LanguageDictionary.language][audioVoice];

            backgroundAudio = Resources.Load(audioPath) as AudioClip;
            audio.clip = backgroundAudio;
            audio.Play();
        }
    }
}

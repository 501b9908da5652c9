/*
 * Each frame compares toggleIndex with MissionsCompleted. The TweenScale runs only while they are
 * equal and is off while the mission lies ahead. Once the mission is past, it can deactivate the
 * object or stop the tween with its scale reset to one.
 */
using UnityEngine;

public class DisableObjectsTween : MonoBehaviour {

    public int toggleIndex;
    public bool disableGameobject;
    public bool disableTween;

    GameplayManager gameplayManager;
    TweenScale tween;
	// Use this for initialization
	void Start () {
        gameplayManager = FindObjectOfType(typeof(GameplayManager)) as GameplayManager;
        tween = GetComponent<TweenScale>();
	}
	
	// Update is called once per frame
	void Update () {
        //If current index is greather than the missions accomplished make something
        if (toggleIndex > gameplayManager.MissionsCompleted)
        {
            ActivateTween(false);
        }
        else if (toggleIndex == gameplayManager.MissionsCompleted)
        {
            ActivateTween(true);
        }
        else
        {
            if (disableGameobject)
            {
                // disableGameobject is true here, so this passes false and deactivates the tween's
                // object, which also stops this Update.
                ActivateGameObject(!disableGameobject);
            }
            if (disableTween)
            {
                ActivateTween(!disableTween);
                tween.value = Vector3.one;
            }
        }
	}

    void ActivateGameObject(bool selection)
    {
        tween.gameObject.SetActive(selection);
    }

    void ActivateTween(bool selection)
    {
        tween.enabled = selection;
    }
}

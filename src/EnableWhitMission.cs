/*
 * Hides spriteImage at start. Then, whenever useToggle is off or the current mission matches
 * toggleIndex, it shows that sprite or else activates gameObjectArray.
 */
using UnityEngine;

public class EnableWhitMission : MonoBehaviour {
    public bool enableSprite = true;
	public UISprite spriteImage;

    public bool enableGameObject;

    public GameObject[] gameObjectArray;

    public bool useToggle;
    public int toggleIndex;

    GameplayManager gameplayManager;

	// Use this for initialization
	void Start () {
        gameplayManager = GameObject.FindGameObjectWithTag("GameplayManager").GetComponent<GameplayManager>();

        if (spriteImage != null)
        {
		    spriteImage.enabled = false;
        }
	}
	
	// Update is called once per frame
	void Update () {
        if (useToggle && toggleIndex != gameplayManager.MissionsCompleted) return;

        // enableSprite takes priority: while it is true, gameObjectArray is never activated and
        // the sprite is re-enabled on every matching frame.
        if (enableSprite)
        {
            if (spriteImage != null)
            {
                spriteImage.enabled = true;
            }
        }
        else if (enableGameObject)
        {
            EnableGameObjects();
        }
	}

    void EnableGameObjects()
    {
        foreach (GameObject item in gameObjectArray)
        {
            item.SetActive(true);
        }

        // Clearing the flag makes the array activation happen only once.
        enableGameObject = false;
    }
}

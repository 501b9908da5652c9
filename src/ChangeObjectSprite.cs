/*
 * Sets spriteImage to spriteName once the mission count passes this object's toggleIndex. When
 * changeInDrag is set, it also does so during a drag while the count equals toggleIndex.
 */
using UnityEngine;

public class ChangeObjectSprite : MonoBehaviour {
    public bool changeInDrop = true;
    public bool changeInDrag;
    public UISprite spriteImage;
    public string spriteName;

    ObjectType objectType;
    GameplayManager gameplayManager;

    bool activate = true;

	// Use this for initialization
	void Start () {
        gameplayManager = FindObjectOfType(typeof(GameplayManager)) as GameplayManager;
        objectType = GetComponent<ObjectType>();
	}
	
	// Update is called once per frame
	void LateUpdate () {
        // activate flips to false on the first change, so this changes the sprite only once. For
        // example, toggleIndex 1 changes it when MissionsCompleted reaches 2.
        if ((activate) && (objectType.toggleIndex < gameplayManager.MissionsCompleted))
        {
            activate = !activate;
            ChangeSprite(spriteName);
        }
	}

    void OnDrag()
    {
            if ((changeInDrag) && (objectType.toggleIndex == gameplayManager.MissionsCompleted))
            {
                ChangeSprite(spriteName);
            }
    }

    void ChangeSprite(string spriteName)
    {
        spriteImage.spriteName = spriteName;
    }
}

/*
 * Shows this object's UISprite only while the GameplayManager's completed-mission count equals
 * TutorialStart. The sprite is hidden in Start, and each frame enabled is set only when the state
 * must change.
 */
using UnityEngine;

public class ArrowEnable : MonoBehaviour {
	public int TutorialStart;
	GameplayManager gameplayManager;
	UISprite sprite;

	void Start () {
		gameplayManager = GameObject.FindGameObjectWithTag ("GameplayManager").GetComponent<GameplayManager> (); 
		sprite = GetComponent <UISprite> ();
		sprite.enabled = false;
	}

	void Update () {
		if (TutorialStart != gameplayManager.MissionsCompleted) {
			if (sprite.enabled) {
				sprite.enabled = false;
			} else {
				return;
			}
		} else {
			if (!sprite.enabled) {
				sprite.enabled = true;
			}
		}
	}
}

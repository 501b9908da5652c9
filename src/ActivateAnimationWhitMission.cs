/*
 * Replays this object's UISpriteAnimation, which is disabled in Start, when the GameplayManager's
 * completed-mission count changes. With activateOnceAnimation set, it plays only when the count
 * equals maxMissionForAnimations. Otherwise it replays on each change of count, tracked in
 * missionCompleted.
 */
using UnityEngine;

public class ActivateAnimationWhitMission : MonoBehaviour {
	public bool useToggle;
	public int toggleIndex;

	public int maxMissionForAnimations;
	GameplayManager gameplayManager;
	UISpriteAnimation spriteAnimations;
	public bool activateOnceAnimation = true;
	int missionCompleted;

	void Start () {
		gameplayManager = GameObject.FindGameObjectWithTag ("GameplayManager").GetComponent<GameplayManager> ();
		spriteAnimations = GetComponent <UISpriteAnimation> ();
		spriteAnimations.enabled = false;
	}

	void Update () {
		if (activateOnceAnimation) {
			if (gameplayManager.MissionsCompleted == maxMissionForAnimations ) {
				//muestra la animacion y activa una sola vez y se destruye el compoennte
				ActivateSprite ();
			}
		} else {
			// missionCompleted starts at 0, so nothing plays while no mission is complete.
			if (gameplayManager.MissionsCompleted == missionCompleted) {
				return;
			}
			ActivateSprite ();
		}

	}

	void ActivateSprite () {
		if (gameplayManager.MissionsCompleted == maxMissionForAnimations ) {
			// Destroy takes effect after the current frame, so the lines below still run and the
			// animation restarts once more.
			Destroy (this);
		}
		spriteAnimations.enabled = true;
		missionCompleted = gameplayManager.MissionsCompleted;
		spriteAnimations.ResetToBeginning ();
	}
}

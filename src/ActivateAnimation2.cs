/*
 * Plays a sprite animation in timed stages once the completed-mission count reaches toggleIndex
 * (when useToggle is set). The animation is enabled after secondsToStart and stopped after
 * secondsToFinish. At the stop it can report a mission and restore the sprite name captured in
 * Start. After that, with disableGameobjectFinish set, the object is deactivated once the mission
 * count equals maxMissionForDisable.
 */
using UnityEngine;

public class ActivateAnimation2 : MonoBehaviour {
	public UISpriteAnimation spriteAnimation;
	public bool WhenFinishShowFirstSprite;
	public float secondsToStart = 1.0f;
	public float secondsToFinish = 2.0f;
	public bool activateCompleteMissionToFinish = true;
	public bool disableGameobjectFinish;
	public int maxMissionForDisable;
	public bool useToggle;
	public int toggleIndex;

	float timer;
	GameplayManager gameplayManager;
	bool activate;
	bool timedPhase = true;
	bool activateSprite = true;
	string firstSpriteAnimation;

	void Start () {
		spriteAnimation.enabled = false;
		gameplayManager = GameObject.FindGameObjectWithTag ("GameplayManager").GetComponent<GameplayManager> ();
		firstSpriteAnimation = GetComponent <UISprite> ().spriteName;
	}

	void FixedUpdate () {
		if (useToggle) {
			if (toggleIndex > gameplayManager.MissionsCompleted) {
				return;
			}
		}
		// activate flips on every fixed step, so the timer grows only on alternate steps. Inside
		// FixedUpdate, Time.deltaTime is the fixed step, so with a 0.02 s step a secondsToStart of
		// 1 takes about 2 real seconds.
		activate = !activate;
		
		if (activate && timedPhase) {
			timer += Time.deltaTime;
			if (activateSprite && timer > secondsToStart) {
				spriteAnimation.enabled = true;
				activateSprite = !activateSprite;
			}
			
			if (timer > secondsToFinish) {
				spriteAnimation.enabled = false;
				// Clearing timedPhase ends it for good.
				timedPhase = !timedPhase;

				if (activateCompleteMissionToFinish) {
					gameplayManager.MissionAccomplished ();
					if (WhenFinishShowFirstSprite) {
						GetComponent <UISprite> ().spriteName = firstSpriteAnimation;
					}
				}
			}
		} else if (!timedPhase) {
			if (disableGameobjectFinish) {
				if (maxMissionForDisable == gameplayManager.MissionsCompleted) {
					this.gameObject.SetActive (!disableGameobjectFinish);
					if (activateCompleteMissionToFinish) {
						gameplayManager.MissionAccomplished ();
					}
				}
			}
		}
	}
}

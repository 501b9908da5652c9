/*
 * A click arms a countdown that runs only while the animation's object is active. Once it passes
 * secondsToFinishAnimation, the sprite animation is enabled and the GameplayManager is told a
 * mission is done. The component then removes itself. With useToggle set, clicks count only when
 * toggleIndex equals the completed-mission count.
 */
using UnityEngine;

public class ActivateAnimation : MonoBehaviour {
	public UISpriteAnimation spriteAnimation;
	public float secondsToFinishAnimation = 1.0f;
	public bool disableGameobjectFinish;

	public bool useToggle;
	public int toggleIndex;

	float timer;
	GameplayManager gameplayManager;
	bool activate;
	
	void Start () {
		gameplayManager = GameObject.FindGameObjectWithTag ("GameplayManager").GetComponent<GameplayManager> ();
	}

	void Update () {
		if (activate && spriteAnimation.gameObject.activeSelf) {
			timer += Time.deltaTime;
			if (timer > secondsToFinishAnimation) {
				activate = !activate;
				spriteAnimation.enabled = true;
				if (disableGameobjectFinish) {
					this.gameObject.SetActive (!disableGameobjectFinish);
				}
				
				gameplayManager.MissionAccomplished ();
				Destroy (this);
			}
		}
		
	}

	public void OnClick () {
		if (useToggle) {
			if (toggleIndex != gameplayManager.MissionsCompleted) {
				return;
			}
		}
		// A second click before the time is up disarms the countdown, but timer keeps the time
		// already counted.
		activate = !activate;
	}
}

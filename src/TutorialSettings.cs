/*
 * Hides the first child, the tutorial screen, timeToDisable seconds after the object is enabled or
 * after ShowTutorial shows it again. Both of those reset the timer.
 */
using UnityEngine;

public class TutorialSettings : MonoBehaviour {
	public float timeToDisable = 4.0f;
	float timer;
	Transform tutorialScreen;
	bool activateTimer = true;

	void Start () {
		// GetChild(0) requires the object to have at least one child.
		tutorialScreen = transform.GetChild (0);
	}

	void Update () {
		if (activateTimer) {
			timer += Time.deltaTime;
			if (timer > timeToDisable) {
				activateTimer = !activateTimer;
				tutorialScreen.gameObject.SetActive (false);
			}
		}
	}

	void OnEnable () {
		activateTimer = true;
		timer = 0;
	}

	public void ShowTutorial () {
		tutorialScreen.gameObject.SetActive (true);
		activateTimer = true;
		timer = 0;
	}
}

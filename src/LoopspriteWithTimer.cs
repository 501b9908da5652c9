/*
 * Replays this object's sprite animation from its first frame at random intervals. Each interval
 * is a whole number of seconds, drawn again after every replay.
 */
using UnityEngine;

public class LoopspriteWithTimer : MonoBehaviour {
	public int animationMaxTime = 10;
	UISpriteAnimation spriteAnimations;
	float timer;
	int blinkTime;

	void Start () {
		spriteAnimations = GetComponent <UISpriteAnimation> ();
		spriteAnimations.enabled = false;
		RandomBlinkTime ();
	}

	void Update () {
		timer = timer + Time.deltaTime;
		if (timer > blinkTime) {
			ActivateSprite ();
			RandomBlinkTime ();
			timer = 0;
		}
	}

	void RandomBlinkTime () {
		// The integer Random.Range excludes its upper bound, so the default 10 gives waits of 2 to
		// 9 seconds.
		blinkTime = Random.Range (2, animationMaxTime);

	}

	void ActivateSprite () {
		spriteAnimations.enabled = true;
		spriteAnimations.ResetToBeginning ();
	}
}

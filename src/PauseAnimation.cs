/*
 * Stops this object's sprite animation once its UISprite shows spriteNameToStop, then stops
 * watching. ActivateSprite turns the animation and the watch back on.
 */
using UnityEngine;

public class PauseAnimation : MonoBehaviour {
	public UISprite sprite;
	public UISpriteAnimation spriteAnimation;
	public string spriteNameToStop ;
	bool activate = true;

	void Start () {
		sprite = GetComponent <UISprite> ();
		spriteAnimation = GetComponent <UISpriteAnimation> ();
	}

	void Update () {
		if (!activate) {
			return;
		}
		if (spriteNameToStop == sprite.spriteName) {
			spriteAnimation.enabled = false;
			activate = false;
		}
	}

	public void ActivateSprite () {
		spriteAnimation.enabled = true;
		activate = true;
	}
}

/*
 * Freezes the 2D sprite animation by setting its frame rate to 0 once the displayed sprite is its
 * last frame.
 */
using UnityEngine;

public class StopSpriteAnimation : MonoBehaviour {
	public UI2DSprite firstSprite;
	public UI2DSpriteAnimation spriteFrame;
	int lastFrame;

	void Start () {
		lastFrame = spriteFrame.frames.Length - 1;
	}

	void Update () {
		if (firstSprite.sprite2D == spriteFrame.frames [lastFrame]) {
			spriteFrame.framesPerSecond = 0;
		}
	}
}

// Stand-in for NGUI's sprite animations (UISpriteAnimation, UI2DSpriteAnimation), not NGUI itself:
// they step the sprite on their object through the frames that the host gives them.
using UnityEngine;

/// <summary>
/// While enabled, steps the spriteName of the UISprite on its object through frames at
/// framesPerSecond, once or looping.
/// </summary>
public class UISpriteAnimation : MonoBehaviour
{
	public string[] frames = new string[0];
	public int framesPerSecond = 30;
	public bool loop = true;

	int index;
	float delta;
	bool playing = true;

	void Update ()
	{
		if (!playing || frames.Length == 0 || framesPerSecond <= 0) return;
		delta += Time.deltaTime;
		if (delta < 1f / framesPerSecond) return;
		delta -= 1f / framesPerSecond;
		if (++index >= frames.Length) {
			if (!loop) {
				playing = false;
				return;
			}
			index = 0;
		}
		GetComponent<UISprite> ().spriteName = frames[index];
	}

	/// <summary>
	/// Plays again from the first frame.
	/// </summary>
	public void ResetToBeginning ()
	{
		index = 0;
		delta = 0;
		playing = true;
		if (frames.Length > 0) GetComponent<UISprite> ().spriteName = frames[0];
	}
}

/// <summary>
/// While enabled and framesPerSecond is above 0, steps the sprite2D of the UI2DSprite on its object
/// through frames, looping; 0 holds the current one.
/// </summary>
public class UI2DSpriteAnimation : MonoBehaviour
{
	public Sprite[] frames = new Sprite[0];
	public int framesPerSecond = 30;

	int index;
	float delta;

	void Update ()
	{
		if (frames.Length == 0 || framesPerSecond <= 0) return;
		delta += Time.deltaTime;
		if (delta < 1f / framesPerSecond) return;
		delta -= 1f / framesPerSecond;
		index = (index + 1) % frames.Length;
		GetComponent<UI2DSprite> ().sprite2D = frames[index];
	}
}

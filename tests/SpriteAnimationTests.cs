/*
 * Tests sprite-animation helpers on objects built in the test scene: a randomized blink, a pause
 * on a named frame, a stopper for 2D sprite animations, and watchers that switch something on when
 * a condition first holds. Each test builds objects with Make, advances the scene with Tick, then
 * asserts on enabled flags, active flags and sprite names. The assertions therefore depend on how
 * many ticks pass between steps.
 */
using UnityEngine;
using Xunit;

public class SpriteAnimationTests : SceneTest {
	/// <summary>
	/// Builds a UISprite that first shows the given sprite name, plus a UISpriteAnimation over the
	/// frames at 10 frames per second; callers change loop or speed afterwards.
	/// </summary>
	static UISpriteAnimation Animated (string name, string first, params string[] frames) {
		UISprite sprite = Make (name).AddComponent<UISprite> ();
		sprite.spriteName = first;
		UISpriteAnimation animation = sprite.gameObject.AddComponent<UISpriteAnimation> ();
		animation.frames = frames;
		animation.framesPerSecond = 10;
		return animation;
	}

	[Fact]
	public void EyesBlinkAfterTheRandomWait () {
		UISpriteAnimation blink = Animated ("Eyes", "Open", "Closed", "Open");
		blink.loop = false;
		blink.framesPerSecond = 2;
		// animationMaxTime caps the random wait. The test expects the animation to stay disabled
		// on Open through the first 15 ticks, and to be running on Closed after six more.
		blink.gameObject.AddComponent<LoopspriteWithTimer> ().animationMaxTime = 3;
		Tick (15);
		Assert.False (blink.enabled);
		Assert.Equal ("Open", blink.GetComponent<UISprite> ().spriteName);

		Tick (6);
		Assert.True (blink.enabled);
		Assert.Equal ("Closed", blink.GetComponent<UISprite> ().spriteName);
	}

	[Fact]
	public void AnimationsStopOnANamedFrameRestartAndHoldOnTheLast () {
		UISpriteAnimation wave = Animated ("Nico", "Idle", "Wave1", "Wave2", "Wave3");
		// PauseAnimation is expected to disable the animation once the sprite reaches
		// spriteNameToStop.
		PauseAnimation pause = wave.gameObject.AddComponent<PauseAnimation> ();
		pause.spriteNameToStop = "Wave2";
		Tick (10);
		Assert.False (wave.enabled);
		Assert.Equal ("Wave2", pause.sprite.spriteName);

		// ActivateSprite restarts the animation, so the next tick shows Wave3 and two ticks later
		// it is stopped on Wave2 again.
		pause.ActivateSprite ();
		Tick ();
		Assert.True (wave.enabled);
		Assert.Equal ("Wave3", pause.sprite.spriteName);
		Tick (2);
		Assert.False (wave.enabled);
		Assert.Equal ("Wave2", pause.sprite.spriteName);

		UI2DSprite drop = Make ("Drop").AddComponent<UI2DSprite> ();
		UI2DSpriteAnimation fall = drop.gameObject.AddComponent<UI2DSpriteAnimation> ();
		fall.frames = new[] { new Sprite (), new Sprite (), new Sprite () };
		fall.framesPerSecond = 10;
		// Given the sprite and its animation, StopSpriteAnimation is expected to leave the last of
		// the three frames showing and framesPerSecond at zero once the animation has run.
		StopSpriteAnimation stop = drop.gameObject.AddComponent<StopSpriteAnimation> ();
		stop.firstSprite = drop;
		stop.spriteFrame = fall;
		Tick (10);
		Assert.Same (fall.frames[2], drop.sprite2D);
		Assert.Equal (0, fall.framesPerSecond);
	}

	[Fact]
	public void WatchersShowWhatTheySeeOnce () {
		UISprite faucet = Make ("Faucet").AddComponent<UISprite> ();
		faucet.spriteName = "Closed";
		// Drop is expected to become active only when the faucet's sprite name reads Open.
		EnableChildWhitSprite drops = Make ("Drops").AddComponent<EnableChildWhitSprite> ();
		drops.sprite = faucet;
		drops.spriteName = "Open";
		GameObject drop = Make ("Drop", drops.gameObject);
		drop.SetActive (false);

		UISprite dirt = Make ("Dirt").AddComponent<UISprite> ();
		GameObject clean = Make ("Clean");
		UISprite shine = clean.AddComponent<UISprite> ();
		// The shine sprite is expected to be enabled once dirt's sprite is disabled.
		clean.AddComponent<ActivateOnEmpty> ().elementDetection = dirt.gameObject;

		GameObject bubble = Make ("Bubble");
		bubble.SetActive (false);
		GameObject soap = Make ("Soap");
		TweenAlpha fade = soap.AddComponent<TweenAlpha> ();
		fade.enabled = false;
		// The bubble is expected to become active once the alpha tween is enabled.
		soap.AddComponent<EnableGameObjectsWithAlpha> ().bubble = bubble;
		Tick (3);
		Assert.False (drop.activeSelf);
		Assert.False (shine.enabled);
		Assert.False (bubble.activeSelf);

		faucet.spriteName = "Open";
		dirt.enabled = false;
		fade.enabled = true;
		Tick ();
		Assert.True (drop.activeSelf);
		Assert.True (shine.enabled);
		Assert.True (bubble.activeSelf);

		// Switching the objects off again and ticking checks that the watchers do not reactivate
		// them, so each acts only once.
		drop.SetActive (false);
		bubble.SetActive (false);
		Tick ();
		Assert.False (drop.activeSelf);
		Assert.False (bubble.activeSelf);
	}
}

/*
 * Tests scene scripts that follow the mission count and its turns. These include a paste fill that
 * reports a mission, and sprites, objects and tweens switched by toggle index. Timed sprite
 * animations count missions, and a random pick among tween activities runs next to fade times for
 * named bubbles. Each test sets the scripts' fields before the first Tick, then reads the state at
 * fixed frame counts of 0.1 seconds each.
 */
using UnityEngine;
using Xunit;

public class SceneryTests : SceneTest {
	[Fact]
	public void SceneryFollowsTheMissionThatTheToothPasteReports () {
		GameplayManager manager = Manager ();
		UISprite paste = Make ("ToothPaste").AddComponent<UISprite> ();
		paste.fillAmount = 0;
		FillToothPaste fill = paste.gameObject.AddComponent<FillToothPaste> ();
		fill.useToggle = true;
		UISprite arrow = Make ("Arrow").AddComponent<UISprite> ();
		arrow.gameObject.AddComponent<ArrowEnable> ();
		UISprite brush = Make ("Brush").AddComponent<UISprite> ();
		EnableWhitMission showBrush = brush.gameObject.AddComponent<EnableWhitMission> ();
		showBrush.spriteImage = brush;
		showBrush.useToggle = true;
		// Turn 1 belongs to the brush, so it is hidden while the paste fills in turn 0 and shown
		// once that mission is counted.
		showBrush.toggleIndex = 1;
		GameObject foam = Make ("Foam"), cap = Make ("Cap"), glass = Make ("Glass");
		foam.SetActive (false);
		DelayEnableOrDisableGameObject swap = Make ("Swap").AddComponent<DelayEnableOrDisableGameObject> ();
		swap.delayToActivate = 0.5f;
		swap.ObjectsToActivate = new[] { foam };
		swap.ObjectsToDeactivate = new[] { cap };
		swap.toggleIndex = 1;
		DisableGameObjects hide = Make ("Hide").AddComponent<DisableGameObjects> ();
		hide.objectsToDisable = new[] { glass };
		hide.missionToDisable = 1;
		hide.delayToDisable = 0.5f;
		Tick ();
		Assert.True (arrow.enabled);
		Assert.False (brush.enabled);

		// After half a second the paste is partly filled and no mission is counted yet.
		Tick (5);
		Assert.InRange (paste.fillAmount, 0.4f, 0.8f);
		Assert.Equal (0, manager.MissionsCompleted);
		// Up to 20 more frames are allowed for the fill to finish, and the loop stops at the first
		// counted mission.
		for (int frame = 0; frame < 20 && manager.MissionsCompleted == 0; frame++) Tick ();
		Assert.Equal (1, manager.MissionsCompleted);
		Assert.Equal (1, paste.fillAmount);
		Assert.False (arrow.enabled);
		Assert.True (brush.enabled);

		// The swap and the hide both wait 0.5 seconds after mission 1. At 0.2 seconds nothing has
		// changed; at 0.6 foam is on, cap and glass are off, and no further mission is counted.
		Tick (2);
		Assert.False (foam.activeSelf);
		Assert.True (glass.activeSelf);
		Tick (4);
		Assert.True (foam.activeSelf);
		Assert.False (cap.activeSelf);
		Assert.False (glass.activeSelf);
		Assert.Equal (1, manager.MissionsCompleted);
	}

	[Fact]
	public void RotationAndScaleTweenFollowTheirTurn () {
		GameplayManager manager = Manager ();
		RotateObject faucet = Make ("FaucetHandle").AddComponent<RotateObject> ();
		faucet.useToggle = true;
		faucet.rotationValue = 90;
		faucet.speed = 5;
		TweenScale pulse = Make ("Soap").AddComponent<TweenScale> ();
		pulse.transform.localScale = new Vector3 (2, 2, 2);
		DisableObjectsTween soap = pulse.gameObject.AddComponent<DisableObjectsTween> ();
		soap.toggleIndex = 1;
		soap.disableTween = true;
		DisableObjectsTween towel = Make ("Towel").AddComponent<DisableObjectsTween> ();
		towel.gameObject.AddComponent<TweenScale> ().enabled = false;
		towel.disableGameobject = true;
		// Three seconds are enough for the faucet, which owns turn 0, to reach 90 degrees. The
		// soap tween, for turn 1, is off and the towel tween runs.
		Tick (30);
		Assert.True (faucet.transform.rotation == Quaternion.Euler (0, 0, 90));
		Assert.False (pulse.enabled);
		Assert.True (towel.GetComponent<TweenScale> ().enabled);

		// In turn 1 the faucet returns to no rotation, the soap tween starts and the towel object
		// is hidden.
		manager.MissionAccomplished ();
		Tick (30);
		Assert.True (faucet.transform.rotation == Quaternion.identity);
		Assert.True (pulse.enabled);
		Assert.False (towel.gameObject.activeSelf);

		// Leaving turn 1 stops the soap tween with its value at a scale of 1, not the starting 2.
		manager.MissionAccomplished ();
		Tick ();
		Assert.False (pulse.enabled);
		Assert.Equal (1, pulse.value.x);
	}

	[Fact]
	public void MissionAnimationsPlayReportAndDisableOnTheirCount () {
		GameplayManager manager = Manager ();
		UISprite mouth = Make ("Mouth").AddComponent<UISprite> ();
		mouth.spriteName = "Closed";
		UISpriteAnimation gargle = mouth.gameObject.AddComponent<UISpriteAnimation> ();
		gargle.frames = new[] { "Gargle1", "Gargle2" };
		gargle.framesPerSecond = 10;
		ActivateAnimation2 timed = mouth.gameObject.AddComponent<ActivateAnimation2> ();
		timed.spriteAnimation = gargle;
		timed.WhenFinishShowFirstSprite = true;
		timed.secondsToStart = 0.2f;
		timed.secondsToFinish = 0.6f;
		UISprite sparkle = Make ("Sparkle").AddComponent<UISprite> ();
		UISpriteAnimation shine = sparkle.gameObject.AddComponent<UISpriteAnimation> ();
		shine.frames = new[] { "Shine1", "Shine2" };
		sparkle.gameObject.AddComponent<ActivateAnimationWhitMission> ().maxMissionForAnimations = 1;
		// With secondsToStart 0.2 and secondsToFinish 0.6, at 0.8 seconds the gargle animation
		// runs and nothing is counted.
		Tick (8);
		Assert.True (gargle.enabled);
		Assert.False (shine.enabled);
		Assert.Equal (0, manager.MissionsCompleted);

		// By 1.6 seconds the animation has stopped, the mouth is back on its first sprite and one
		// mission is counted. maxMissionForAnimations of 1 then starts the shine and the script
		// removes itself; a second later the count is unchanged.
		Tick (8);
		Assert.False (gargle.enabled);
		Assert.Equal ("Closed", mouth.spriteName);
		Assert.Equal (1, manager.MissionsCompleted);
		Assert.True (shine.enabled);
		Assert.Null (sparkle.GetComponent<ActivateAnimationWhitMission> ());
		Tick (10);
		Assert.Equal (1, manager.MissionsCompleted);
	}

	[Fact]
	public void AnimationThatDisablesOnFinishStopsAtItsMaximumMission () {
		GameplayManager manager = Manager ();
		UISprite rinse = Make ("Rinse").AddComponent<UISprite> ();
		ActivateAnimation2 timed = rinse.gameObject.AddComponent<ActivateAnimation2> ();
		timed.spriteAnimation = rinse.gameObject.AddComponent<UISpriteAnimation> ();
		timed.secondsToStart = 0.2f;
		timed.secondsToFinish = 0.6f;
		timed.disableGameobjectFinish = true;
		timed.maxMissionForDisable = 1;
		Tick (8);
		Assert.True (rinse.gameObject.activeSelf);
		Assert.Equal (0, manager.MissionsCompleted);

		Tick (8);
		Assert.False (rinse.gameObject.activeSelf);
		// With disableGameobjectFinish the object is off by 1.6 seconds with two missions counted,
		// and the count does not grow afterward.
		Assert.Equal (2, manager.MissionsCompleted);
		Tick (10);
		Assert.Equal (2, manager.MissionsCompleted);
	}

	/// <summary>
	/// Fills slots 2*index and 2*index+1 of objects, so tween i is paired with objects 2i and 2i+1
	/// in the order RandomActivity receives them.
	/// </summary>
	static TweenScale Tween (GameObject[] objects, int index) {
		objects[index * 2] = Make ("Left" + index);
		objects[index * 2 + 1] = Make ("Right" + index);
		return Make ("Tween" + index).AddComponent<TweenScale> ();
	}

	static RandomActivity Activity (TweenScale[] tweens, GameObject[] objects) {
		RandomActivity activity = Make ("RandomActivity").AddComponent<RandomActivity> ();
		activity.objectTween = tweens;
		activity.objectAnimation = objects;
		return activity;
	}

	[Fact]
	public void RandomActivityRunsOneTweenWithOneObjectAndBubblesGetTheirFade () {
		GameObject[] objects = new GameObject[6];
		TweenScale[] tweens = { Tween (objects, 0), Tween (objects, 1), Tween (objects, 2) };
		RandomActivity activity = Activity (tweens, objects);
		BubblesTweenTime bubbles = Make ("Bubbles").AddComponent<BubblesTweenTime> ();
		bubbles.tweenAlphaDuration = 3;
		bubbles.lookingElement = "Bubble";
		GameObject group = Make ("Group", bubbles.gameObject);
		TweenAlpha bubble = Make ("Bubble", group).AddComponent<TweenAlpha> ();
		TweenAlpha shadow = Make ("Shadow", group).AddComponent<TweenAlpha> ();
		Tick ();

		// Only the picked tween runs and exactly one of its two objects is active; the other pairs
		// are all off.
		int pick = activity.randomActivity;
		for (int i = 0; i < tweens.Length; i++) {
			Assert.Equal (i == pick, tweens[i].enabled);
			Assert.Equal (i == pick ? 1 : 0, (objects[i * 2].activeSelf ? 1 : 0) + (objects[i * 2 + 1].activeSelf ? 1 : 0));
		}
		// Only the child named lookingElement gets tweenAlphaDuration. The Shadow fade keeps 1,
		// and the group is switched off.
		Assert.Equal (3, bubble.duration);
		Assert.Equal (1, shadow.duration);
		Assert.False (group.activeSelf);
	}

	[Fact]
	public void RandomActivityNeverRepeatsItsLastPickAndRandomFadesStayBelowTheMaximum () {
		int last = -1;
		// Each run builds a new activity, so the last pick is remembered beyond one component.
		// With two tweens, the picks must alternate.
		for (int run = 0; run < 20; run++) {
			GameObject[] objects = new GameObject[4];
			RandomActivity activity = Activity (new[] { Tween (objects, 0), Tween (objects, 1) }, objects);
			Tick ();
			Assert.NotEqual (last, activity.randomActivity);
			last = activity.randomActivity;
		}

		BubblesTweenTime bubbles = Make ("Bubbles").AddComponent<BubblesTweenTime> ();
		bubbles.tweenAlphaDuration = 3;
		bubbles.randomAlphaDuration = true;
		bubbles.lookingElement = "Bubble";
		TweenAlpha[] fades = new TweenAlpha[20];
		for (int i = 0; i < fades.Length; i++) fades[i] = Make ("Bubble", Make ("Group", bubbles.gameObject)).AddComponent<TweenAlpha> ();
		Tick ();
		// With randomAlphaDuration and a maximum of 3, each of the 20 fades gets a duration from 0
		// to 2.
		foreach (TweenAlpha fade in fades) Assert.InRange (fade.duration, 0, 2);
	}
}

/*
 * Tests TapToEnableObject and ActivateAnimation, which toggle object lists, report completed
 * missions to the GameplayManager and hold back actions until their turn. Taps are delivered
 * through SendMessage or a direct OnClick call. Each test ticks once after setup before the first
 * tap.
 */
using UnityEngine;
using Xunit;

public class TappingTests : SceneTest {
	/// <summary>
	/// Creates a tap handler with the objects it turns on and the objects it turns off.
	/// </summary>
	static TapToEnableObject Tap (string name, GameObject[] enable, GameObject[] disable) {
		TapToEnableObject tap = Make (name).AddComponent<TapToEnableObject> ();
		tap.ObjectToEnable = enable;
		tap.ObjectToDisable = disable;
		return tap;
	}

	[Fact]
	public void ClickTogglesTheListsAndReportsTheMissionOnce () {
		GameplayManager manager = Manager ();
		GameObject water = Make ("Water"), dryHands = Make ("DryHands");
		water.SetActive (false);
		TapToEnableObject faucet = Tap ("Faucet", new[] { water }, new[] { dryHands });
		// With activateMissionAccomplished set, the first click is expected to swap the lists and
		// add one mission. The second click swaps them back but leaves the count at 1.
		faucet.activateMissionAccomplished = true;
		Tick ();

		faucet.gameObject.SendMessage ("OnClick");
		Tick ();
		Assert.True (water.activeSelf);
		Assert.False (dryHands.activeSelf);
		Assert.Equal (1, manager.MissionsCompleted);

		faucet.gameObject.SendMessage ("OnClick");
		Tick ();
		Assert.False (water.activeSelf);
		Assert.True (dryHands.activeSelf);
		Assert.Equal (1, manager.MissionsCompleted);
	}

	[Fact]
	public void OnePressActsOnceInItsTurnAndItsObjectsHideWhenTheTurnPasses () {
		GameplayManager manager = Manager ();
		GameObject light = Make ("Light");
		light.SetActive (false);
		TapToEnableObject lamp = Tap ("Lamp", new[] { light }, new GameObject[0]);
		// Only the one-shot press path is active here: OnClick does nothing, OnPress true shows
		// the light, and the release leaves it on.
		lamp.useOnClick = false;
		lamp.useOnPressOneShot = true;
		lamp.useToggle = true;
		TapToEnableObject door = Tap ("Door", new GameObject[0], new GameObject[0]);
		// disableThis makes a click hide the door's own object.
		door.disableThis = true;
		Tick ();

		lamp.gameObject.SendMessage ("OnClick");
		Assert.False (light.activeSelf);
		lamp.gameObject.SendMessage ("OnPress", true);
		Assert.True (light.activeSelf);
		lamp.gameObject.SendMessage ("OnPress", false);
		Assert.True (light.activeSelf);

		door.gameObject.SendMessage ("OnClick");
		Assert.False (door.gameObject.activeSelf);

		// Completing a mission passes the turn, and after the next tick the test expects the
		// lamp's light to be hidden.
		manager.MissionAccomplished ();
		Tick ();
		Assert.False (light.activeSelf);
	}

	[Fact]
	public void ClickInItsTurnPlaysTheAnimationThenReportsAndHides () {
		GameplayManager manager = Manager ();
		GameObject towel = Make ("TowelAnimation");
		towel.AddComponent<UISprite> ();
		UISpriteAnimation animation = towel.AddComponent<UISpriteAnimation> ();
		animation.enabled = false;
		ActivateAnimation button = Make ("Towel").AddComponent<ActivateAnimation> ();
		button.spriteAnimation = animation;
		button.secondsToFinishAnimation = 0.5f;
		button.useToggle = true;
		// toggleIndex 1 ties the button to the second turn. The first click, made while
		// MissionsCompleted is 0, leaves the animation off and reports nothing.
		button.toggleIndex = 1;
		button.disableGameobjectFinish = true;
		Tick ();

		button.OnClick ();
		Tick (10);
		Assert.False (animation.enabled);
		Assert.Equal (0, manager.MissionsCompleted);

		// After one mission the click counts: the animation stays off for three ticks and is
		// running after seven more. By then the button has reported the second mission and
		// disabled its own object.
		manager.MissionAccomplished ();
		button.gameObject.SendMessage ("OnClick");
		Tick (3);
		Assert.False (animation.enabled);
		Tick (7);
		Assert.True (animation.enabled);
		Assert.Equal (2, manager.MissionsCompleted);
		Assert.False (button.gameObject.activeSelf);
	}
}

/*
 * Builds small scenes for two collision scripts and drives them by sending OnCollisionEnter
 * messages with hand-made Collision values. It then checks the mission count and which components
 * or objects are left switched on. The first test counts dirt touches against a threshold. The
 * second checks that an item strips its drag scripts only when it hits an object named Paper.
 */
using UnityEngine;
using Xunit;

public class CleaningTests : SceneTest {
	/// <summary>
	/// Each stain starts with its TweenAlpha off, so an enabled tween after a touch shows the stain
	/// was handled. The BoxCollider lets the test see it switched off.
	/// </summary>
	static GameObject Stain (string name, GameObject parent) {
		GameObject stain = Make (name, parent);
		stain.AddComponent<TweenAlpha> ().enabled = false;
		stain.AddComponent<BoxCollider> ();
		return stain;
	}

	[Fact]
	public void TouchingEnoughDirtCountsAMissionAndHidesTheDirtyObject () {
		GameplayManager manager = Manager ();
		GameObject hands = Make ("DirtyHands");
		GameObject first = Stain ("Dirt", hands), second = Stain ("Dirt", hands), water = Stain ("Water", hands);
		GameObject soap = Make ("Soap");
		CollisionDetection cleaning = soap.AddComponent<CollisionDetection> ();
		cleaning.obstacles = CollisionDetection.Obstacles.Dirt;
		cleaning.maxCollisionForChangeMission = 2;
		cleaning.disableGameObject = true;
		cleaning.gameObjectToDisable = hands;
		Tick ();

		// Water is touched first and must be ignored. With a threshold of 2, a single dirt touch
		// then still leaves the count at 0.
		soap.SendMessage ("OnCollisionEnter", new Collision (water));
		soap.SendMessage ("OnCollisionEnter", new Collision (first));
		Assert.False (water.GetComponent<TweenAlpha> ().enabled);
		Assert.True (first.GetComponent<TweenAlpha> ().enabled);
		Assert.False (first.GetComponent<BoxCollider> ().enabled);
		Assert.Equal (0, manager.MissionsCompleted);
		Assert.True (hands.activeSelf);

		// The second dirt touch reaches maxCollisionForChangeMission of 2: one mission is counted
		// and gameObjectToDisable is hidden.
		soap.SendMessage ("OnCollisionEnter", new Collision (second));
		Assert.Equal (1, manager.MissionsCompleted);
		Assert.False (hands.activeSelf);
	}

	[Fact]
	public void ItemTouchingPaperLosesItsDragScripts () {
		Manager ();
		UIDragDropItem paper = DressingLevel.Item (ObjectsList.Paper);
		paper.gameObject.AddComponent<TweenScale> ();
		EraseScriptWithCollider eraser = paper.gameObject.AddComponent<EraseScriptWithCollider> ();
		eraser.springPosition = paper.GetComponent<SpringPosition> ();
		eraser.objectType = paper.GetComponent<ObjectType> ();
		eraser.disableObjectTween = paper.gameObject.AddComponent<DisableObjectsTween> ();
		Tick ();

		// A touch on any other name, here Toilet, leaves the components in place. Each check runs
		// after a Tick.
		paper.gameObject.SendMessage ("OnCollisionEnter", new Collision (Make ("Toilet")));
		Tick ();
		Assert.NotNull (paper.GetComponent<ObjectType> ());

		paper.gameObject.SendMessage ("OnCollisionEnter", new Collision (Make ("Paper")));
		Tick ();
		Assert.Null (paper.GetComponent<SpringPosition> ());
		Assert.Null (paper.GetComponent<ObjectType> ());
		Assert.Null (paper.GetComponent<DisableObjectsTween> ());
	}
}

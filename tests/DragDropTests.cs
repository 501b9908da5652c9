/*
 * Tests dropping items into containers. A wrong drop sends the item back to its parent, while a
 * right drop reparents it under the container, turns off its collider and counts a mission.
 * Voices, sprites and toggle turns follow from these drops. The narrator helper runs before the
 * first Tick so the English clips exist when containers pick one.
 */
using UnityEngine;
using Xunit;

public class DragDropTests : SceneTest {
	/// <summary>
	/// Prefix of every expected clip name when the language is English and voices are on; the clip
	/// name is this path plus the AudioVoiceType name.
	/// </summary>
	const string voices = "English/guionnarradonico/ogg/NicoGuion/";

	// The level's narration, which loads the voice table that the containers read.
	static void Narrator () {
		LanguageDictionary.language = DialogLanguage.English;
		Make ("Narrator").AddComponent<LoadingLanguageAudios> ().useAudioVoice = true;
	}

	[Fact]
	public void WrongDropGoesHomeAndRightDropsWinTheDressingLevel () {
		DressingLevel level = new DressingLevel ();
		Tick ();
		// The item's starting parent, used to prove that a wrong drop returns it.
		Transform home = level.items[0].transform.parent;

		// Item 0 belongs in basket 0, so basket 1 is a wrong drop: the item goes back under home
		// with its SpringPosition running and no mission counted.
		level.items[0].Drop (level.baskets[1]);
		Tick ();
		Assert.Equal (home, level.items[0].transform.parent);
		Assert.True (level.items[0].GetComponent<SpringPosition> ().enabled);
		Assert.Equal (0, level.manager.MissionsCompleted);

		for (int i = 0; i < level.items.Length; i++) {
			level.items[i].Drop (level.baskets[i]);
			Tick ();
			Assert.Equal (level.baskets[i].transform, level.items[i].transform.parent);
			Assert.False (level.items[i].GetComponent<BoxCollider> ().enabled);
		}
		// Three more frames let the three matched drops count, and the object above home is
		// expected hidden once all items are placed.
		Tick (3);
		Assert.Equal (3, level.manager.MissionsCompleted);
		Assert.False (home.parent.gameObject.activeSelf);

		Assert.False (level.winPanel.activeSelf);
		// The win panel needs 12 more frames, 1.2 seconds at the default 0.1 step, after the
		// missions are in.
		Tick (12);
		Assert.True (level.winPanel.activeSelf);
	}

	[Fact]
	public void AcceptedItemLeavesTheContainerHidesItsSpriteAndPlaysASuccessVoice () {
		GameplayManager manager = Manager ();
		Narrator ();
		UIDragDropItem soap = DressingLevel.Item (ObjectsList.Soap);
		ObjectTypeContainer container = DressingLevel.Basket (ObjectsList.Soap);
		AudioSource voice = container.gameObject.AddComponent<AudioSource> ();
		container.disableChildGameObject = true;
		container.succesAudio1 = AudioVoiceType.GenialRandom_Genial;
		container.succesAudio2 = AudioVoiceType.GenialRandom_Estupendo;
		Tick ();

		// disableChildGameObject makes an accepted item leave the container: it ends with no
		// parent and its sprite hidden. Either of the two success voices may play.
		soap.Drop (container.gameObject);
		Tick (3);
		Assert.Null (soap.transform.parent);
		Assert.False (soap.GetComponent<UISprite> ().enabled);
		Assert.Equal (1, manager.MissionsCompleted);
		Assert.Contains (voice.clip.name, new[] { voices + "GenialRandom_Genial", voices + "GenialRandom_Estupendo" });
		Assert.True (voice.isPlaying);
	}

	[Fact]
	public void WrongItemWithDisableDropErrorsStaysAndPlaysTheErrorVoice () {
		GameplayManager manager = Manager ();
		Narrator ();
		UIDragDropItem car = DressingLevel.Item (ObjectsList.Car);
		car.gameObject.AddComponent<UIButton> ();
		// An enabled ObjectType sends an item of another type home on its own, so an item that stays
		// is one whose ObjectType the scene switches off, with its home set in the scene.
		ObjectType carType = car.GetComponent<ObjectType> ();
		carType.firstParent = car.transform.parent;
		carType.enabled = false;
		ObjectTypeContainer container = DressingLevel.Basket (ObjectsList.Soap);
		AudioSource voice = container.gameObject.AddComponent<AudioSource> ();
		container.disableDropErrors = true;
		container.errorAudio = AudioVoiceType.Comunicador_NoNecesitamos;
		Tick ();

		// With disableDropErrors the wrong item stays under the container with its collider off,
		// plays errorAudio and counts nothing.
		car.Drop (container.gameObject);
		Tick (2);
		Assert.Equal (container.transform, car.transform.parent);
		Assert.False (car.GetComponent<BoxCollider> ().enabled);
		Assert.Equal (voices + "Comunicador_NoNecesitamos", voice.clip.name);
		Assert.True (voice.isPlaying);
		Assert.Equal (0, manager.MissionsCompleted);
	}

	[Fact]
	public void ToggledItemsMoveOnlyInTheirTurnAndTheNextContainerShows () {
		GameplayManager manager = Manager ();
		UIDragDropItem first = DressingLevel.Item (ObjectsList.Brush);
		UIDragDropItem second = DressingLevel.Item (ObjectsList.Brush);
		ObjectType firstType = first.GetComponent<ObjectType> ();
		ObjectType secondType = second.GetComponent<ObjectType> ();
		firstType.useToggle = secondType.useToggle = true;
		// Only the second item gets a toggleIndex here, 1, so it must wait until the first item's
		// turn is done.
		secondType.toggleIndex = 1;

		UISprite nico = Make ("Nico").AddComponent<UISprite> ();
		nico.spriteName = "Waiting";
		ChangeObjectSprite onDrag = first.gameObject.AddComponent<ChangeObjectSprite> ();
		onDrag.changeInDrag = true;
		onDrag.spriteImage = nico;
		onDrag.spriteName = "Brushing";
		ChangeObjectSprite afterTurn = second.gameObject.AddComponent<ChangeObjectSprite> ();
		afterTurn.spriteImage = nico;
		afterTurn.spriteName = "Clean";

		ObjectTypeContainer firstBasket = DressingLevel.Basket (ObjectsList.Brush);
		ObjectTypeContainer secondBasket = DressingLevel.Basket (ObjectsList.Brush);
		// Only the first container is shown; the test expects ManagerToggleContainer to show the
		// next one once the first turn is done.
		secondBasket.gameObject.SetActive (false);
		Make ("Toggles").AddComponent<ManagerToggleContainer> ().dropedContainers = new[] {
			firstBasket.GetComponent<UIDragDropContainer> (), secondBasket.GetComponent<UIDragDropContainer> () };
		Tick ();

		Transform secondHome = second.transform.parent;
		// Dropping out of turn sends the item home and leaves both the count and the sprite as
		// they were.
		second.Drop (firstBasket.gameObject);
		Tick ();
		Assert.Equal (secondHome, second.transform.parent);
		Assert.Equal (0, manager.MissionsCompleted);
		Assert.Equal ("Waiting", nico.spriteName);

		// changeInDrag swaps the sprite at the drop itself, before any frame, while the turn's
		// mission needs two frames.
		first.Drop (firstBasket.gameObject);
		Assert.Equal ("Brushing", nico.spriteName);
		Tick (2);
		Assert.Equal (1, manager.MissionsCompleted);
		Assert.True (secondBasket.gameObject.activeSelf);

		// afterTurn's sprite is checked only after the second turn's mission has been counted.
		second.Drop (secondBasket.gameObject);
		Tick (2);
		Assert.Equal (2, manager.MissionsCompleted);
		Assert.Equal ("Clean", nico.spriteName);
	}
}

/*
 * Tests two tutorial helpers: a screen that hides itself after a set time and reappears on
 * request, and a blocker that stays up while the narration audio plays.
 */
using UnityEngine;
using Xunit;

public class TutorialTests : SceneTest {
	[Fact]
	public void TutorialScreenHidesAfterItsTimeAndShowsAgainOnRequest () {
		TutorialSettings tutorial = Make ("Tutorial").AddComponent<TutorialSettings> ();
		// With timeToDisable at 1, the screen is still active after 9 ticks and hidden after 12;
		// ShowTutorial restarts the same cycle.
		tutorial.timeToDisable = 1;
		GameObject screen = Make ("TutorialScreen", tutorial.gameObject);
		Tick (9);
		Assert.True (screen.activeSelf);
		Tick (3);
		Assert.False (screen.activeSelf);

		tutorial.ShowTutorial ();
		Tick (9);
		Assert.True (screen.activeSelf);
		Tick (3);
		Assert.False (screen.activeSelf);
	}

	[Fact]
	public void BlockerGoesOffWhenTheNarrationStops () {
		LoadingLanguageAudios narration = Make ("Narration").AddComponent<LoadingLanguageAudios> ();
		narration.useAudioVoice = true;
		narration.voiceSelected = AudioVoiceType.Home_GuiaHome;
		narration.activateOnAwake = true;
		GameObject blocker = Make ("Blocker", narration.gameObject);
		BoxCollider wall = blocker.AddComponent<BoxCollider> ();
		// The blocker and its collider are expected to stay active while the narration started on
		// awake plays. Both switch off on the tick after the audio is stopped.
		blocker.AddComponent<BlockGameplayWhileActiveAudioTutorial> ();
		Tick (3);
		Assert.True (blocker.activeSelf);
		Assert.True (wall.enabled);

		narration.audio.Stop ();
		Tick ();
		Assert.False (wall.enabled);
		Assert.False (blocker.activeSelf);
	}
}

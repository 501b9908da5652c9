/*
 * Tests the win flow. GameplayManager counts missions toward a target for its scene, and WinScreen
 * raises its static flag and then shows its child panel after a delay. In the menu, a finished
 * level shows the panel once before DisableWinScreen hides it. Scenes are loaded first and take
 * effect on the next Tick.
 */
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest {
	static GameObject WinPanel (WinScreen screen) {
		return Make ("WinPanel", screen.gameObject);
	}

	[Fact]
	public void WinPanelShowsAfterTheDelayOnceTheTargetIsReached () {
		Application.LoadLevelAsync ("[4]Shower");
		Tick ();
		GameplayManager manager = Manager (GameplayManager.Scenes.Shower);
		WinScreen screen = Make ("WinScreen").AddComponent<WinScreen> ();
		screen.timerForShowWin = 1;
		GameObject panel = WinPanel (screen);
		Tick ();
		Assert.False (panel.activeSelf);

		// Three missions and two seconds give nothing, so the Shower target is above three.
		for (int i = 0; i < 3; i++) manager.MissionAccomplished ();
		Tick (20);
		Assert.False (WinScreen.ShowWinScreen);
		Assert.False (panel.activeSelf);

		manager.MissionAccomplished ();
		// After the fourth mission the panel is still hidden at 0.5 seconds and shows by 1.2
		// seconds, around timerForShowWin of 1.
		Tick (5);
		Assert.True (WinScreen.ShowWinScreen);
		Assert.True (GameplayManager.campaignCompleted);
		Assert.False (panel.activeSelf);
		Tick (7);
		Assert.True (panel.activeSelf);
	}

	[Fact]
	public void MenuShowsTheGenialPanelOnceAfterAFinishedLevelAndHidesIt () {
		Application.LoadLevelAsync ("[10]Toilet");
		Tick ();
		GameplayManager puzzle = Manager (GameplayManager.Scenes.PuzzleToilet);
		Tick ();
		puzzle.MissionAccomplished ();
		Tick ();
		Assert.True (GameplayManager.campaignCompleted);

		Application.LoadLevelAsync ("[1]MainMenu");
		Tick ();
		Manager (GameplayManager.Scenes.Menus);
		WinScreen screen = Make ("WinScreen").AddComponent<WinScreen> ();
		screen.isGenialOut = true;
		GameObject panel = WinPanel (screen);
		panel.AddComponent<DisableWinScreen> ().disabledTime = 2;
		// Entering the menu with the flag set shows the panel at once and clears the flag, so the
		// panel appears only once.
		Tick ();
		Assert.True (panel.activeSelf);
		Assert.False (GameplayManager.campaignCompleted);

		// disabledTime is 2: at 2.0 seconds in the panel is still up, at 2.2 it is hidden, and it
		// stays hidden.
		Tick (19);
		Assert.True (panel.activeSelf);
		Tick (2);
		Assert.False (panel.activeSelf);
		Assert.False (WinScreen.ShowWinScreen);
		Tick (5);
		Assert.False (panel.activeSelf);
	}

	[Fact]
	public void LevelStartClearsTheCampaignFlagOutsideTheMenu () {
		// Set by hand to show that starting a non-menu scene resets it.
		GameplayManager.campaignCompleted = true;
		Application.LoadLevelAsync ("[4]Shower");
		Tick ();
		Manager (GameplayManager.Scenes.Shower);
		Tick ();
		Assert.False (GameplayManager.campaignCompleted);
	}
}

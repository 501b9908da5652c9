using System.Reflection;
using UnityEngine;
using Xunit;

// The engine is one world: the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts in an empty world with the game's static state as a new start of the game has
/// it, and builds the objects its scene would hold.
/// </summary>
public abstract class SceneTest {
	protected SceneTest () {
		Engine.Clear ();
		PlayerPrefs.DeleteAll ();
		GameplayManager.campaignCompleted = false;
		WinScreen.ShowWinScreen = false;
		LanguageDictionary.language = DialogLanguage.Spanish;
		LoadingLanguageAudios.enabledMusic = true;
		LoadingLanguageAudios.enabledFX = true;
		LoadingLanguageAudios.enabledVoice = true;
		typeof(LoadingLanguageAudios).GetField ("musicStarted", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, false);
	}

	protected static GameObject Make (string name, GameObject parent = null) {
		GameObject go = new GameObject (name);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	protected static GameplayManager Manager (GameplayManager.Scenes scene = GameplayManager.Scenes.Potty) {
		GameObject go = Make ("GameplayManager");
		go.tag = "GameplayManager";
		GameplayManager manager = go.AddComponent<GameplayManager> ();
		manager.SceneSelected = scene;
		return manager;
	}

	protected static void Tick (int frames = 1, float delta = 0.1f) {
		for (int i = 0; i < frames; i++) Engine.Tick (delta);
	}
}

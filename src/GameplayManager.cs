/*
 * Holds the scene's mission count: other components call MissionAccomplished to raise it and read
 * MissionsCompleted to decide what is active. Start picks how many missions SceneSelected needs,
 * and each frame compares the count with that number. On equality it sets the static ShowWinScreen
 * and campaignCompleted flags, which WinScreen reads.
 */
using UnityEngine;

public class GameplayManager : MonoBehaviour {

	public enum Scenes {WalkInCloset, Shower, Brushed, WashHands, Toilet, PuzzleShower, PuzzleBrushed, PuzzleWashHands, PuzzleToilet, Menus, Potty};
	public Scenes SceneSelected;

	int missionsToAccomplish;
	int missionsCompleted;
	public static bool campaignCompleted = false;

	public int MissionsCompleted
	{
		get{return missionsCompleted;}
	}

	// Use this for initialization
	void Start () {
        // campaignCompleted is static and survives scene loads. It is kept only when the loaded
        // scene is named "[1]MainMenu" and cleared otherwise.
        if (Application.loadedLevelName != "[1]MainMenu")
        {
            campaignCompleted = false;
        }

		missionsCompleted = 0;
		WinScreen.ShowWinScreen = false;
		Debug.Log ("Misiones cumplidas" + missionsCompleted);
		ScenesList ();
	}
	
	// Update is called once per frame
	void Update () {
		CheckMissionState ();
	}

	void ScenesList()
	{
		switch (SceneSelected) 
		{
			case(Scenes.Shower):
				missionsToAccomplish = 4;
				break;
			case(Scenes.Toilet):
				missionsToAccomplish = 7;
				break;
			case(Scenes.WalkInCloset):
				missionsToAccomplish = 3;
				break;
			case(Scenes.WashHands):
				missionsToAccomplish = 4;
				break;
			case(Scenes.Brushed):
				missionsToAccomplish = 4;
				break;
			case(Scenes.PuzzleShower):
				missionsToAccomplish = 3;
				break;
			case(Scenes.PuzzleBrushed):
				missionsToAccomplish = 3;
				break;
			case(Scenes.PuzzleToilet):
				missionsToAccomplish = 1;
				break;
			case(Scenes.PuzzleWashHands):
				missionsToAccomplish = 2;
				break;
			case(Scenes.Menus):
				missionsToAccomplish = 2;
				break;
			case(Scenes.Potty):
				missionsToAccomplish = 6;
				break;
		}
	}

	void CheckMissionState()
	{
		// The test is for equality, not greater-than, so if the count overshoots
		// missionsToAccomplish the flags are no longer set each frame.
		if (missionsCompleted == missionsToAccomplish) 
		{
			WinScreen.ShowWinScreen = true;
            campaignCompleted = true;
			return;
		}
	}

	public void MissionAccomplished()
	{
		missionsCompleted++;
		Debug.Log ("Misiones Cumplidas: " + missionsCompleted);
	}
}

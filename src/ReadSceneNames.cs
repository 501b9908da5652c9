/*
 * Scene name lists that LoadScenes indexes; each bracketed number is part of the scene name, not
 * its array index.
 */
using UnityEngine;

public class ReadSceneNames : MonoBehaviour {
	public string[] menuScenes = {"[-1]Logo", "[0]Intro", "[1]MainMenu", "[-2]Cinematics"};
	public string[] levelScenes = {"[2]WalkInCloset", "[3]Puzzle1", "[4]Shower", "[5]Puzzle2", "[6]Brushed", "[7]Puzzle3", "[8]WashHands", "[9]Puzzle4", "[10]Toilet", "[11]Puzzle5", "[12]Potty", "[13]Properties"};
	

}

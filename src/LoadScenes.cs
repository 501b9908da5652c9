/*
 * Loads a scene named in the sibling ReadSceneNames component, taking the menu or level list by
 * scenes and the entry by indexScene. OnClick starts the load after a one-second wait. With
 * useTimerToLoad set, Update calls OnClick once timeToLoad seconds have passed.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(ReadSceneNames))]
public class LoadScenes : MonoBehaviour {
	public enum Scenes { Menu, Levels };
	public Scenes scenes;
	public int indexScene;

	public bool useTimerToLoad;
	public float timeToLoad;
	private float timer;

	void Update () {
		if (useTimerToLoad) {
			ActivateTimer ();
		}
	}

	void ActivateTimer () {
		timer += Time.deltaTime;
		if (timer >= timeToLoad) {
			// Clearing the flag stops the timer, so the timed load starts only once.
			useTimerToLoad = !useTimerToLoad;
			OnClick ();
		}
	}

	public void OnClick () {
		if (scenes == Scenes.Levels) {
			StartCoroutine ("LoadingScenes", GetComponent <ReadSceneNames> ().levelScenes [indexScene]);
		} else if (scenes == Scenes.Menu) {
			StartCoroutine ("LoadingScenes", GetComponent <ReadSceneNames> ().menuScenes [indexScene]);
		}
	}

	IEnumerator LoadingScenes (string sceneToLoad) {
		yield return new WaitForSeconds (1);
		Application.LoadLevelAsync (sceneToLoad);
	}
}

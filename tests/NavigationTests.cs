/*
 * Tests scene loading from LoadScenes, both by click and by timer. It checks link opening from
 * OpenWebSites by reading what it writes to the console, and the viewport camera layout. Time
 * advances only through Tick, 0.1 seconds a frame by default.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class NavigationTests : SceneTest {
	static LoadScenes Loader (LoadScenes.Scenes scenes, int index) {
		LoadScenes load = Make ("Load").AddComponent<LoadScenes> ();
		load.scenes = scenes;
		load.indexScene = index;
		return load;
	}

	[Fact]
	public void ClickLoadsTheLevelOneSecondLater () {
		Application.LoadLevelAsync ("[1]MainMenu");
		Tick ();
		LoadScenes shower = Loader (LoadScenes.Scenes.Levels, 2);
		Tick ();

		shower.gameObject.SendMessage ("OnClick");
		Tick (9);
		// 0.9 seconds after the click the menu is still loaded. By 1.1 seconds, index 2 of the
		// level list has loaded [4]Shower and the loader compares equal to null, as a destroyed
		// object does.
		Assert.Equal ("[1]MainMenu", Application.loadedLevelName);
		Tick (2);
		Assert.Equal ("[4]Shower", Application.loadedLevelName);
		Assert.True (shower == null);
	}

	[Fact]
	public void TimerLoadsTheMenuSceneNamedByTheIndex () {
		LoadScenes intro = Loader (LoadScenes.Scenes.Menu, 2);
		// Overwrites entry 2 of the menu scene list so the test can tell which scene the index
		// picked.
		intro.GetComponent<ReadSceneNames> ().menuScenes[2] = "[1]MenuForTest";
		intro.useTimerToLoad = true;
		intro.timeToLoad = 1;
		Tick (15);
		// No scene has loaded yet after 1.5 seconds; by 2.5 seconds the renamed entry has.
		Assert.Equal ("", Application.loadedLevelName);
		Tick (10);
		Assert.Equal ("[1]MenuForTest", Application.loadedLevelName);
	}

	static string Click (GameObject button) {
		// Console output is swapped for a buffer and restored in finally, so a throwing OnClick
		// does not leave later tests writing into it. Trim drops the line end.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			button.SendMessage ("OnClick");
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ().Trim ();
	}

	[Fact]
	public void ClickOpensTheWebSite () {
		OpenWebSites blog = Make ("Blog").AddComponent<OpenWebSites> ();
		blog.URL = "www.example.org/blog";
		Tick ();
		Assert.Equal ("www.example.org/blog", Click (blog.gameObject));
	}

	[Fact]
	public void EmptyAddressOnlyLogs () {
		OpenWebSites rate = Make ("Rate").AddComponent<OpenWebSites> ();
		Tick ();
		Assert.Equal ("The variable URL don't have Web Site Addres.", Click (rate.gameObject));
	}

	[Fact]
	public void ViewportCameraFollowsTheTwoWorldPoints () {
		Screen.SetResolution (1000, 500, false);
		GameObject main = Make ("MainCamera");
		main.tag = "MainCamera";
		main.AddComponent<Camera> ();
		UIViewport viewport = Make ("ViewportCamera").AddComponent<UIViewport> ();
		viewport.topLeft = Make ("TopLeft").transform;
		viewport.topLeft.position = new Vector3 (-8, 3, 0);
		viewport.bottomRight = Make ("BottomRight").transform;
		viewport.bottomRight.position = new Vector3 (-4, -3, 0);
		viewport.fullSize = 10;
		Tick ();

		Camera camera = viewport.GetComponent<Camera> ();
		// With a 1000 by 500 screen, width 0.2 is 200 pixels for the 4 world units from x -8 to
		// -4. orthographicSize 6 equals rect height 0.6 times fullSize 10.
		Assert.Equal (0.1f, camera.rect.x, 4);
		Assert.Equal (0.2f, camera.rect.y, 4);
		Assert.Equal (0.2f, camera.rect.width, 4);
		Assert.Equal (0.6f, camera.rect.height, 4);
		Assert.Equal (6, camera.orthographicSize, 4);
	}
}

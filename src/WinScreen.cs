/*
 * Shows this object's first child as the win screen. That happens after timerForShowWin seconds
 * once ShowWinScreen is set, or, when isGenialOut is set, as soon as campaignCompleted is true.
 */
using UnityEngine;

public class WinScreen : MonoBehaviour {

	static bool gameStarted = false;
    static bool showWinScreen;

    public float timerForShowWin;
    public bool isGenialOut;
    float timer;
	Transform[] winScreen;

    public static bool ShowWinScreen {
        get { return showWinScreen; }
        set { showWinScreen = value; }
    }

	// Use this for initialization
	void Start () {
		// Index 0 is this object's own transform, so winScreen[1] is its first child, inactive
		// ones included.
		winScreen = GetComponentsInChildren<Transform> (true);
		Debug.Log ("showWinScreen: " + showWinScreen);
		if (!showWinScreen) RestartScreen ();
	}

	// Update is called once per frame
	void Update() {
        if (isGenialOut)
        {
            if (!gameStarted)
            {
                gameStarted = !gameStarted;
                isGenialOut = false;
                return;
            }

            if (GameplayManager.campaignCompleted)
            {
                winScreen[1].gameObject.SetActive(true);
                GameplayManager.campaignCompleted = false;
            }
        }
        else if (showWinScreen == true) 
		{
			timer += Time.deltaTime;

			if (timer > timerForShowWin) 
			{
				winScreen[1].gameObject.SetActive(true);
				// Flipping the static flag stops the timer branch, so the screen is activated once
				// per win.
				showWinScreen = !showWinScreen;
			}
		}
	}

	public void RestartScreen()
	{
		winScreen[1].gameObject.SetActive(false);
		gameStarted = true;
	}
}

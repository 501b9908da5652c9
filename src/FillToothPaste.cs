/*
 * While useToggle is set and MissionsCompleted equals toggleIndex, fills this UISprite from 0 to 1
 * over about one second, then reports a mission.
 */
using UnityEngine;

public class FillToothPaste : MonoBehaviour {
    public bool useToggle;
    public int toggleIndex;
    GameplayManager gameplayManager;
    UISprite sprite;
    float speed, fill;

	// Use this for initialization
	void Start () {
        sprite = GetComponent<UISprite>();

        gameplayManager = FindObjectOfType(typeof(GameplayManager)) as GameplayManager;
    }
	
	// Update is called once per frame
	void Update () {
        if ((useToggle) && (toggleIndex == gameplayManager.MissionsCompleted))
        {
            if (fill < 1)
            {
                StartFill();
            }
            else
            {
                // Reporting raises MissionsCompleted past toggleIndex, so the branch ends on the
                // next frame and the mission is reported once.
                gameplayManager.MissionAccomplished();
            }
        }
	}

    void StartFill()
    {
        speed += Time.deltaTime;
        fill = Mathf.Lerp(0, 1, speed);

        sprite.fillAmount = fill;
    }
}

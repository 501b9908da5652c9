/*
 * Waits until MissionsCompleted equals toggleIndex, then counts frame time. After delayToActivate
 * seconds it activates ObjectsToActivate and deactivates ObjectsToDeactivate once.
 */
using UnityEngine;

public class DelayEnableOrDisableGameObject : MonoBehaviour {
    public float delayToActivate;
    public GameObject[] ObjectsToActivate;
    public GameObject[] ObjectsToDeactivate;
    public bool useToggle;
    public int toggleIndex;

    GameplayManager gameplayManager;
    float timer;
    bool switchPending = true;
	// Use this for initialization
	void Start () {
        gameplayManager = GameObject.FindGameObjectWithTag("GameplayManager").GetComponent<GameplayManager>();
	}
	
	// Update is called once per frame
	void Update () {
        // The timer only advances while this mission is current. If the count moves on first, the
        // time counted so far is kept and the switch does not happen.
        if (toggleIndex != gameplayManager.MissionsCompleted) return;
        if(switchPending) StartTimer();
	}

    void StartTimer()
    {
        timer += Time.deltaTime;

        // With delayToActivate 2 at 60 frames per second, the switch fires around the 120th frame
        // after the mission becomes current.
        if (timer >= delayToActivate)
        {
            ObjectActivate();
            ObjectDeactivate();
            // Clearing switchPending keeps the switch from running again.
            switchPending = false;
        }
    }

    void ObjectActivate()
    {
        foreach (GameObject item in ObjectsToActivate)
        {
            item.SetActive(true);
        }
    }

    void ObjectDeactivate()
    {
        foreach (GameObject item in ObjectsToDeactivate)
        {
            item.SetActive(false);
        }
    }
}

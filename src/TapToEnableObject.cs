/*
 * Switches two object arrays on click, or once on press. Each effect flips activate, sets
 * ObjectToEnable to it and ObjectToDisable to its opposite, and can then deactivate this object.
 * With useToggle, the effect works only during mission toggleIndex, and once the mission moves on
 * the enabled objects are turned off. After both arrays have been applied,
 * activateMissionAccomplished reports one mission.
 */
using UnityEngine;

public class TapToEnableObject : MonoBehaviour {
    public GameObject[] ObjectToEnable;
    public GameObject[] ObjectToDisable;
    public bool useOnClick = true;
    public bool useOnPressOneShot;
    public bool disableThis;
    public bool useToggle;
    public int toggleIndex;
    public bool activateMissionAccomplished;

    /// <summary>
    /// activate tracks the current toggle state; missionPending guards the one-time mission report.
    /// </summary>
    bool activate = false;
    bool missionPending = true;
    bool disabledAllObjects;
    bool enabledAllObjects;

    GameplayManager gameplayManager;


	// Use this for initialization
	void Start () {
        gameplayManager = GameObject.FindGameObjectWithTag("GameplayManager").GetComponent<GameplayManager>();
	}
	
	// Update is called once per frame
	void Update () {
        // Runs only while activate is still true, turning ObjectToEnable off after the mission has
        // changed.
        if (activate && useToggle && (toggleIndex != gameplayManager.MissionsCompleted))
        {
            EnableArrayObjects(false);
            return;
        }
	}

    void OnPress()
    {
        if (useOnPressOneShot)
        {
            PressOrTapEffect();
        }
    }

    void OnClick()
    {
        if (useOnClick)
        {
            PressOrTapEffect();
        }
    }

    void OnEnable()
    {
        // Re-enabling the object resets the switch, so the next tap activates again.
        activate = false;
    }

    void PressOrTapEffect()
    {
        if (useToggle && toggleIndex != gameplayManager.MissionsCompleted)
        {
            EnableArrayObjects(false);
            return;
        }

        if(useOnPressOneShot)
        {
            // Clearing the flag makes later OnPress calls do nothing, giving a single shot.
            useOnPressOneShot = false;
        }

        activate = !activate;

        EnableArrayObjects(activate);
        DisableArrayObjects(!activate);
        DisableThisObject();
    }

    void EnableArrayObjects(bool activateObjects)
    {
        foreach (GameObject item in ObjectToEnable)
        {
            item.SetActive(activateObjects);
        }

        enabledAllObjects = true;
        // Both array methods set their flag and try to report, so the report comes only after both
        // have run at least once.
        MissionAccomplished();
    }

    void DisableArrayObjects(bool activateObjects)
    {
        foreach (GameObject item in ObjectToDisable)
        {
            item.SetActive(activateObjects);
        }

        disabledAllObjects = true;
        MissionAccomplished();
    }

    void DisableThisObject()
    {
        if (disableThis)
        {
            gameObject.SetActive(false);
        }
    }

    void MissionAccomplished()
    {
        // missionPending makes the mission be reported only once per instance.
        if (missionPending && activateMissionAccomplished && disabledAllObjects && enabledAllObjects)
        {
            missionPending = !missionPending;
            gameplayManager.MissionAccomplished();
        }
    }
}

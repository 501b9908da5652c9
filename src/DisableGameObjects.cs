/*
 * When MissionsCompleted reaches missionToDisable, schedules DisableObjects after delayToDisable
 * seconds. That method deactivates every listed object and destroys this component.
 */
using UnityEngine;

public class DisableGameObjects : MonoBehaviour {
	public GameObject[] objectsToDisable;
	public int missionToDisable;

	GameplayManager mission;
    public float delayToDisable = 2;

    bool activate = true;

	// Use this for initialization
	void Start () {
		mission = GameObject.FindGameObjectWithTag ("GameplayManager").GetComponent<GameplayManager> ();
	}
	
	// Update is called once per frame
	void Update () {
        if ((activate) && (mission.MissionsCompleted == missionToDisable))
        {
                Invoke("DisableObjects", delayToDisable);
                // Flipping activate keeps later frames from scheduling the Invoke again.
                activate = !activate;
        }
	}

	void DisableObjects()
	{
		for(int i=0; i< objectsToDisable.Length;i++) objectsToDisable[i].SetActive(false);
		Destroy (this);
	}
}

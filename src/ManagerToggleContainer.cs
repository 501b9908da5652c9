using UnityEngine;

/// <summary>
/// Enables the next drop container each time a mission is completed.
/// </summary>
public class ManagerToggleContainer : MonoBehaviour {
    public UIDragDropContainer[] dropedContainers;
    int currentTurn;

    GameplayManager gameplayManager;

	// Use this for initialization
	void Start () {
        gameplayManager = FindObjectOfType(typeof(GameplayManager)) as GameplayManager;
	}
	
	// Update is called once per frame
	void Update () {
        if (gameplayManager.MissionsCompleted == currentTurn)
        {
            return;
        }
        else if (gameplayManager.MissionsCompleted > currentTurn)
        {
            Debug.Log("3");
            // Advances one step per frame, so several completions in one frame are caught up over
            // the following frames.
            currentTurn++;

            // The container enabled is indexed by the new turn; turns at or past the array
            // length enable nothing.
            if (currentTurn < dropedContainers.Length)
            dropedContainers[currentTurn].gameObject.SetActive(true);
        }
	}
}

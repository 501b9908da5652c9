/*
 * Each frame eases the rotation toward rotationValue degrees about Z while MissionsCompleted
 * equals toggleIndex, and otherwise back toward the rotation it had at Start.
 */
using UnityEngine;

public class RotateObject : MonoBehaviour {
    public bool useToggle;
    public int toggleIndex;
    public float rotationValue;
    public float speed;

    GameplayManager gameplayManager;
    Quaternion initialRotation;
    Quaternion targetRotation;

	// Use this for initialization
	void Start () {
        initialRotation = transform.rotation;
        targetRotation = Quaternion.Euler(0, 0, rotationValue);

        gameplayManager = FindObjectOfType(typeof(GameplayManager)) as GameplayManager;
    }
	
	// Update is called once per frame
	void Update () {
        if ((useToggle) && (toggleIndex == gameplayManager.MissionsCompleted))
        {
            RotateCurrentObject(transform.rotation, targetRotation);
        }
        else
        {
            RotateCurrentObject(transform.rotation, initialRotation);
        }
	}

    void RotateCurrentObject(Quaternion initial, Quaternion final)
    {
        // Slerping from the current rotation by deltaTime times speed covers a fraction of the
        // remaining angle each frame. With speed 5 at 60 fps, that is about 8 percent.
        transform.rotation = Quaternion.Slerp(initial, final, Time.deltaTime * speed);
    }
}

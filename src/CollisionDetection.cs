/*
 * Counts collisions with objects whose name matches the selected Obstacles value. Each hit fades
 * out through its TweenAlpha and loses its BoxCollider, so it is not counted twice. When the count
 * reaches maxCollisionForChangeMission, one mission is reported to the GameplayManager and
 * gameObjectToDisable can be deactivated.
 */
using UnityEngine;

public class CollisionDetection : MonoBehaviour {

	public enum Obstacles {Dirt, Water, Grime, Paste, Paper};
	public Obstacles obstacles;

	TweenAlpha tween;
	GameplayManager mission;

	public int maxCollisionForChangeMission;
	int numCollisions;

    [Header("Disable any object assigned to the GameObject Variable")]
    public bool disableGameObject;
    public GameObject gameObjectToDisable;
    

	void Start()
	{
		mission = GameObject.FindGameObjectWithTag ("GameplayManager").GetComponent<GameplayManager> ();
	}

	void Update()
	{
	}

	void OnCollisionEnter(Collision target)
    {
		// Enum ToString gives the member name, so the value Water matches only an object named
		// exactly "Water".
		if (target.transform.name == obstacles.ToString ()) 
		{
			tween = target.transform.GetComponent<TweenAlpha>();
			tween.enabled = true;
			tween.transform.GetComponent<BoxCollider> ().enabled = false;

            CollisionDetected();
        }
    }

    void CollisionDetected()
    {
        numCollisions++;

        if (numCollisions == maxCollisionForChangeMission)
        {
			mission.MissionAccomplished ();
            DisableGameObject();
			return;
        }
    }

    void DisableGameObject()
    {
         if ((disableGameObject) && (gameObjectToDisable != null))
         {
             gameObjectToDisable.SetActive(false);
         }
    }
}

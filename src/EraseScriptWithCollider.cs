/*
 * On touching an object named "Paper", destroys the assigned SpringPosition, ObjectType and
 * DisableObjectsTween components. The object then stops being parent-checked, sprung back or
 * switched by mission.
 */
using UnityEngine;

public class EraseScriptWithCollider : MonoBehaviour {
    public SpringPosition springPosition;
    public ObjectType objectType;
    public DisableObjectsTween disableObjectTween;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnCollisionEnter(Collision target)    {
		if(target.transform.name=="Paper")
		{
			Debug.Log("Entro");
            DestroyScripts();
		}
	}

    void DestroyScripts()
    {
        Destroy(springPosition);
        Destroy(objectType);
        Destroy(disableObjectTween);
    }
}

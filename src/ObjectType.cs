/*
 * Sends a dragged item back unless it sits in a container of the same type. With useToggle set,
 * dragging is enabled only during its own mission; at other times the item is returned and locked.
 * An item inside a container whose objectType differs is returned to where it started.
 */
using UnityEngine;

public class ObjectType : MonoBehaviour {
	public ObjectsList objectType;
	public Transform firstParent;

    public bool useToggle;
    public int toggleIndex;     //This variable indicates when item can be moved by the toggle in the tree a very Transform

    GameplayManager gameplayManager;
    UIDragDropItem dragDrop;

	void Start () {
		firstParent = transform.parent;
		gameplayManager = FindObjectOfType(typeof(GameplayManager)) as GameplayManager;

		dragDrop = transform.GetComponent<UIDragDropItem> ();
		dragDrop.enabled = true;
	}

	void Update () 
	{
        if (useToggle && toggleIndex != gameplayManager.MissionsCompleted)
        {
            ChangeParent();
            dragDrop.enabled = false;

            return;
        }

        dragDrop.enabled = true;

		if (transform.parent.childCount > 0) 
		{
			if (transform.parent != UIDragDropRoot.root) 
			{
				if (objectType != transform.parent.GetComponent<ObjectTypeContainer>().objectType) 
				{
					ChangeParent();
					Debug.Log ("Objecto Equivocado");
				}
			}
		}
	}

    void ChangeParent()
    {
        // The item goes back to firstParent, its parent at Start, and SpringPosition is enabled to
        // move it into place.
        transform.parent = UIDragDropRoot.root;
        transform.parent = firstParent;

        transform.GetComponent<SpringPosition>().enabled = true;
    }
}

/*
 * At start, collects into ListDropObject every ObjectTypeContainer on the first child's own
 * object, not its descendants.
 */
using UnityEngine;
using System.Collections.Generic;

public class ManagerDropContainer : MonoBehaviour {

	public List<ObjectTypeContainer> ListDropObject;

	void Start () {
		ListDropObject = new List<ObjectTypeContainer> (transform.GetChild (0).GetComponents<ObjectTypeContainer> ());
	}

	void Update () {
	}
}

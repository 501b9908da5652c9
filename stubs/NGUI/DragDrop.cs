// Stand-in for NGUI's drag and drop (UIDragDropRoot, UIDragDropContainer, UIDragDropItem), not NGUI
// itself: a player's drag and release is one call of the host's, UIDragDropItem.Drop.
using UnityEngine;

public class UIDragDropRoot : MonoBehaviour
{
	/// <summary>
	/// The transform of the UIDragDropRoot in the scene, where items are carried while dragged.
	/// </summary>
	public static Transform root;

	void OnEnable ()
	{
		root = transform;
	}

	void OnDisable ()
	{
		if (root == transform) root = null;
	}
}

public class UIDragDropContainer : MonoBehaviour
{
}

public class UIDragDropItem : MonoBehaviour
{
	/// <summary>
	/// Drags the item, while it is enabled, and releases it on the surface: it lands in the surface
	/// if that is active and has a UIDragDropContainer, else back where it was.
	/// </summary>
	public void Drop (GameObject surface)
	{
		if (!enabled) return;
		Transform home = transform.parent;
		gameObject.SendMessage ("OnDrag");
		transform.parent = UIDragDropRoot.root;
		bool container = surface != null && surface.activeInHierarchy && surface.GetComponent<UIDragDropContainer> () != null;
		transform.parent = container ? surface.transform : home;
	}
}

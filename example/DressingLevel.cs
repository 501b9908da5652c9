using UnityEngine;

/// <summary>
/// The dressing level ("[2]WalkInCloset") as its scene would hold it, built in code: the host's part.
/// </summary>
public class DressingLevel {
	public static readonly ObjectsList[] clothes = {ObjectsList.Shoes, ObjectsList.Overall, ObjectsList.TShirt};

	public GameplayManager manager;
	public GameObject winPanel;
	public GameObject[] baskets = new GameObject[clothes.Length];
	public UIDragDropItem[] items = new UIDragDropItem[clothes.Length];

	public DressingLevel () {
		Application.LoadLevelAsync ("[2]WalkInCloset");
		Engine.Tick (0);

		GameObject managerObject = new GameObject ("GameplayManager");
		managerObject.tag = "GameplayManager";
		manager = managerObject.AddComponent<GameplayManager> ();
		manager.SceneSelected = GameplayManager.Scenes.WalkInCloset;

		GameObject winScreen = new GameObject ("WinScreen");
		winScreen.AddComponent<WinScreen> ().timerForShowWin = 1;
		winPanel = new GameObject ("WinPanel");
		winPanel.transform.parent = winScreen.transform;

		new GameObject ("UIRoot").AddComponent<UIDragDropRoot> ();

		for (int i = 0; i < clothes.Length; i++) baskets[i] = Basket (clothes[i]).gameObject;
		for (int i = 0; i < clothes.Length; i++) items[i] = Item (clothes[i]);
	}

	/// <summary>
	/// A drop container for one type of item.
	/// </summary>
	public static ObjectTypeContainer Basket (ObjectsList type) {
		GameObject basket = new GameObject ("Basket" + type);
		basket.AddComponent<UIDragDropContainer> ();
		ObjectTypeContainer container = basket.AddComponent<ObjectTypeContainer> ();
		container.objectType = type;
		container.isDroped = true;
		return container;
	}

	/// <summary>
	/// A draggable item in a home slot of its own type, inside a group of its own.
	/// </summary>
	public static UIDragDropItem Item (ObjectsList type) {
		GameObject group = new GameObject ("Group" + type);
		GameObject slot = new GameObject ("Slot" + type);
		slot.transform.parent = group.transform;
		slot.AddComponent<ObjectTypeContainer> ().objectType = type;

		GameObject item = new GameObject (type.ToString ());
		item.transform.parent = slot.transform;
		item.AddComponent<ObjectType> ().objectType = type;
		UIDragDropItem dragDrop = item.AddComponent<UIDragDropItem> ();
		item.AddComponent<SpringPosition> ().enabled = false;
		item.AddComponent<UISprite> ();
		item.AddComponent<BoxCollider> ();
		return dragDrop;
	}
}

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

		for (int i = 0; i < clothes.Length; i++) {
			baskets[i] = new GameObject ("Basket" + clothes[i]);
			baskets[i].AddComponent<UIDragDropContainer> ();
			ObjectTypeContainer container = baskets[i].AddComponent<ObjectTypeContainer> ();
			container.objectType = clothes[i];
			container.isDroped = true;
		}

		for (int i = 0; i < clothes.Length; i++) {
			GameObject group = new GameObject ("Group" + clothes[i]);
			GameObject slot = new GameObject ("Slot" + clothes[i]);
			slot.transform.parent = group.transform;
			slot.AddComponent<ObjectTypeContainer> ().objectType = clothes[i];

			GameObject item = new GameObject (clothes[i].ToString ());
			item.transform.parent = slot.transform;
			item.AddComponent<ObjectType> ().objectType = clothes[i];
			items[i] = item.AddComponent<UIDragDropItem> ();
			item.AddComponent<SpringPosition> ().enabled = false;
			item.AddComponent<UISprite> ();
			item.AddComponent<BoxCollider> ();
		}
	}
}

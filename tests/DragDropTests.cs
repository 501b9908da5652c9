using UnityEngine;
using Xunit;

public class DragDropTests : SceneTest {
	[Fact]
	public void WrongDropGoesHomeAndRightDropsWinTheDressingLevel () {
		DressingLevel level = new DressingLevel ();
		Tick ();
		Transform home = level.items[0].transform.parent;

		level.items[0].Drop (level.baskets[1]);
		Tick ();
		Assert.Equal (home, level.items[0].transform.parent);
		Assert.True (level.items[0].GetComponent<SpringPosition> ().enabled);
		Assert.Equal (0, level.manager.MissionsCompleted);

		for (int i = 0; i < level.items.Length; i++) {
			level.items[i].Drop (level.baskets[i]);
			Tick ();
			Assert.Equal (level.baskets[i].transform, level.items[i].transform.parent);
			Assert.False (level.items[i].GetComponent<BoxCollider> ().enabled);
		}
		Tick (3);
		Assert.Equal (3, level.manager.MissionsCompleted);
		Assert.False (home.parent.gameObject.activeSelf);

		Assert.False (level.winPanel.activeSelf);
		Tick (12);
		Assert.True (level.winPanel.activeSelf);
	}
}

using UnityEngine;

// Plays the dressing level as a player would: the shoes first on the wrong basket, then each piece
// of clothing on its own, frame by frame until the win panel shows. The scripts' log is the output.
DressingLevel level = new DressingLevel ();
Engine.Tick (0.1f);

level.items[0].Drop (level.baskets[1]);
Engine.Tick (0.1f);

for (int i = 0; i < level.items.Length; i++) {
	level.items[i].Drop (level.baskets[i]);
	Engine.Tick (0.1f);
}

for (int frame = 0; frame < 50 && !level.winPanel.activeSelf; frame++) {
	Engine.Tick (0.1f);
}

System.Console.WriteLine ("Win panel shown: " + level.winPanel.activeSelf);
return level.winPanel.activeSelf ? 0 : 1;

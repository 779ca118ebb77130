// The start: Unity's part, for a click at X Y.
using UnityEngine;

Camera camera = new();
ScreenFader fader = new();
new GameObject("Music_play");
new GameObject("mission_select1", new GUITexture { pixelInset = new(0, 0, 200, 50) });
new GameObject("Screen", new AudioSource(), new GUILayer(), camera, fader, new Screen2 { GUICam = camera, screenFader = fader });
// The two arguments are screen x and y; a point such as 100 20 lies inside mission_select1's 200
// by 50 inset.
Input.mousePosition = new(float.Parse(args[0]), float.Parse(args[1]), 0);
// Frame resets pressed to -1, so this click counts as down only during the first frame.
Input.pressed = 0;	//a left click
for (int frame = 0; frame < 50 && Application.loadedLevelName == null; frame++)
	GameObject.Frame(0.1f);
if (Application.loadedLevelName == "Game")
{
	GameObject.scene.Clear();
	new GameObject("Enemy", new AudioSource(), new Enemy()).transform.position = new(-60, 0, -360);
	// Frames run until every object has been removed from the scene through Object.Destroy.
	while (GameObject.scene.Count > 0)
		GameObject.Frame(0.1f);
}

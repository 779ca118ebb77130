/*
 * Records which GUI texture a click picked: when the given button goes down over a texture found
 * by the camera's GUILayer hit test, its name and button go into shared static fields.
 */
using UnityEngine;

public static class UI
{
	public static string button;
	public static int butt;		//mouse button that picked it, plus one

	public static void ButtonPick(Camera cam, int mouseButton)
	{
		GUITexture picked = cam.GetComponent<GUILayer>().HitTest(Input.mousePosition);
		if (Input.GetMouseButtonDown(mouseButton) && picked != null)
		{
			button = picked.name;
			butt = mouseButton + 1;
		}
	}
}

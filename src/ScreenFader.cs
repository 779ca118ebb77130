using UnityEngine;

public class ScreenFader : MonoBehaviour
{
	public enum FadeState { OutEnd, In, InEnd }	//OutEnd first: a new fader is clear
	public FadeState fadeState;
	public float alpha;
	public float fadeSpeed = 1.0f;
	public bool textOn;		//text over the fade

	void Update ()
	{
		if (fadeState == FadeState.In)
		{
			// At speed 1 and 0.1 s frames, alpha reaches 1 after ten frames.
			alpha += Time.deltaTime * fadeSpeed;
			if (alpha >= 1)
			{
				fadeState = FadeState.InEnd;
			}
		}
	}
}

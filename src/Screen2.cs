using UnityEngine;

public class Screen2 : MonoBehaviour 
{
	
	public AudioClip Butt;
	/// <summary>
	/// Static, so the choice outlives this screen.
	/// </summary>
	public static int mission = 0;				//mission state
	public ScreenFader screenFader;				//screen fade effect
	public Camera GUICam;
	
	void Start()
	{
		GameObject musicPlayer = null;			//stop music when screen start
			
		musicPlayer = GameObject.Find("Music_play");
		
		if (musicPlayer != null)
		{
    		Destroy(musicPlayer.gameObject);
    		musicPlayer = null;
		}
	}

	//every update but after others
	void LateUpdate ()
	{
		//buttons GUI event with underpass
		UI.ButtonPick(GUICam, 1);
    }

	// Update is called once per frame
	void Update () 
	{		
		//buttons GUI event		
		UI.ButtonPick(GUICam, 0);
		
		//buttons range
        
        if ( UI.button == "mission_select1" && UI.butt == 1)    //mission selected
        {
			audio.PlayOneShot(Butt);
			// Clear the pick so it is not handled again on later frames.
			UI.button = null;
			UI.butt = 0;
			mission = 2;
			screenFader.fadeState = ScreenFader.FadeState.In;
        	screenFader.textOn = true;
        }
        
        
       
        // Requiring a nonzero mission means the level loads only after a pick, not when some other
        // fade finishes.
        if ( screenFader.fadeState == ScreenFader.FadeState.InEnd && mission != 0 )	//if ready to load with screen effect
       	{
			Application.LoadLevel("Game");
		}
	}
}

/*
 * Main menu controller that resets time scale, applies the saved volume choice to the attached
 * audio source, and keeps the sound icons and upgrade button in step each frame. Public handlers
 * load scenes, start a purchase or restore through Unibiller, swap the menu and help panels, and
 * save the mute choice. On two specific device models it moves UI focus after actions and skips
 * the link buttons; elsewhere it hides help3.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class homepage : MonoBehaviour {

	public GameObject menu,help2,helpback,playback,upg,soundless,sounds,help3;

	public GUIStyle fb,tw,mg;


	void Awake()
	{
		// Time.timeScale carries over between scene loads, so resetting it here makes the menu run
		// at normal speed whatever the previous scene set.
		Time.timeScale = 1f;
	}

	// Use this for initialization
	void Start () 
	{
		// A volume of 0 means sound on and 1 means muted, matching mute() and music(); an unset
		// key reads as 0, so sound starts on.
		if (PlayerPrefs.GetInt("volume") == 0)
		{
			audio.Play();
			
			audio.mute = false;
		}
		
		else
		{
			audio.mute = true;
			
			audio.Stop();
		}
		if (SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
			
		{
		}
		else
		{
			help3.SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		if (PlayerPrefs.GetInt("level") == 1)
		{
			upg.SetActive(false);
		}
		
		// Polled each frame so the icon pair follows audio.mute whichever handler changed it.
		if (audio.mute)
		{
			soundless.SetActive(true);
			sounds.SetActive(false);
		}
		
		else
		{
			soundless.SetActive(false);
			
			sounds.SetActive(true);
		}
	}

	public void play()
	{
		Application.LoadLevel("Car Select");
	}

	public void upgrade()
	{
		Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[25],string.Empty);

		if (SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
			
		{
			EventSystem.current.SetSelectedGameObject (playback);
		}
	}

	public void restore()
	{
		Unibiller.restoreTransactions ();
		
		if (SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
			
		{
			EventSystem.current.SetSelectedGameObject (playback);
		}
	}

	public void credits()
	{
		Application.LoadLevel("CREDITS");
	}

	public void quit()
	{
		Application.Quit ();
	}

	public void help()
	{
		menu.SetActive (false);
		
		help2.SetActive (true);

		
		if (SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
			
		{
			EventSystem.current.SetSelectedGameObject (helpback);
		}
	}

	public void back()
	{
		menu.SetActive (true);

		help2.SetActive (false);

		if (SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
			
		{
			EventSystem.current.SetSelectedGameObject (playback);
		}
	}

	/// <summary>
	/// Despite its name this turns sound on and stores volume 0; music() does the opposite.
	/// </summary>
	public void mute()
	{
		audio.mute = false;
		
		audio.Play();
		
		PlayerPrefs.SetInt("volume",0);
		
		PlayerPrefs.Save();

		
		if (SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
		{
			EventSystem.current.SetSelectedGameObject(playback); 
		} 
	}

	public void music()
	{
		audio.mute = true;
		
		audio.Pause();
		
		PlayerPrefs.SetInt("volume",1);
		
		PlayerPrefs.Save();

		
		if (SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
		{ 
			EventSystem.current.SetSelectedGameObject(playback);
		}
	}

	/// <summary>
	/// Buttons are sized as fractions of the screen: at 1920 pixels wide the first starts at x 1651
	/// and is 230 wide.
	/// </summary>
	void OnGUI()
	{
		if (SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
		{
		}
		else
		{
			
			if (GUI.Button (new Rect (Screen.width*0.86f, Screen.height*0.075f, Screen.width*0.12f, Screen.height*0.15f), "", tw)) 
			{
				Application.OpenURL("https://twitter.com/examplestudio");
			}
			
			
			if (GUI.Button (new Rect (Screen.width*0.70f, Screen.height*0.075f, Screen.width*0.12f, Screen.height*0.15f), "", fb)) 
			{
				Application.OpenURL("https://www.facebook.com/examplestudio");
			}
			
			if (GUI.Button (new Rect (Screen.width*0.42f, Screen.height*0.590f, Screen.width*0.20f, Screen.height*0.120f), "", mg)) 
			{
				Application.OpenURL("http://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=EXAMPLE%20STUDIO&node=2350149011");
			}
		} 

		
	}
}

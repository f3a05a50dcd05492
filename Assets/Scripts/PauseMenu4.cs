/*
 * Pauses play by holding Time.timeScale at 0 while paused is true, and Update reapplies this every
 * frame. Escape, the top-left OnGUI button, resume and Pause's second button all flip the same
 * flag. Only Escape and resume show or hide pause2. While paused, OnGUI calls Pause to draw the
 * main-menu, resume and restart buttons.
 */
using UnityEngine;
using ChartboostSDK;

public class PauseMenu4 : MonoBehaviour 
{
	public bool paused;
	public GUIStyle style1;
	public GUIStyle style2;
	public GUIStyle style3;
	public GUIStyle style4;
	public GameObject pause2;
	
	void Update () 
		{
		
			if(paused)
			{
				Time.timeScale=0;
			}
			else
			{
				Time.timeScale=1;
			}
			// Update sets the time scale before this check, so a toggle here takes effect on the
			// next frame.
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				paused=!paused;
			if(paused)
				{
				pause2.SetActive(true);
				}
			if(!paused)
				{
					pause2.SetActive(false);
				}
			}	
			
		}//update
		
		public void home()
			{
				Time.timeScale=1;
				Application.LoadLevel("mainmenu");
			}
		public void resume()
		{
		paused=!paused;
		pause2.SetActive(false);
		}
		
		public void restart()
		{
			Application.LoadLevel(Application.loadedLevel);
		}
		
		void OnGUI()
		{
			// No buttons are drawn on the two device models listed, so there only Escape pauses.
			if(SystemInfo.deviceModel.Equals("Amazon AFTB"))
			{
			}
			else if(SystemInfo.deviceModel.Equals("Amazon AFTM"))
			{
			}
			else
			{
			if (GUI.Button(new Rect(Screen.width * .03f, Screen.height * .03f, Screen.width * .08f, Screen.height * 0.1f),string.Empty,style1))
			{
				paused =! paused;
				}
			if (paused)
			{
				Pause();
			}
		}	
		}//ongui
		
		void Pause()
		{
			
			if(GUI.Button(new Rect(Screen.width * .03f, Screen.height * .2f, Screen.width * .08f, Screen.height *0.1f),string.Empty,style2))
			{
				// The interstitial shows only when none of the four PlayerPrefs keys is 1. A
				// missing key reads as 0.
				if(PlayerPrefs.GetInt("level")==1 || PlayerPrefs.GetInt("car25")==1 || PlayerPrefs.GetInt("car30") ==1||PlayerPrefs.GetInt("ad")==1)
				{
					Time.timeScale=1;
					Application.LoadLevel("mainmenu");
				}
				else{
					Time.timeScale=1;
					Chartboost.showInterstitial(CBLocation.Default);
					Application.LoadLevel("mainmenu");
					}
			}
			
			if (GUI.Button(new Rect(Screen.width * .03f, Screen.height * .33f, Screen.width *.08f, Screen.height * 0.1f),string.Empty,style3))
			{
				paused =! paused;
			}
			
			if(GUI.Button(new Rect(Screen.width * .03f, Screen.height * .47f, Screen.width * .08f, Screen.height * 0.1f),string.Empty,style4))
			{
				Application.LoadLevel(Application.loadedLevel);
			}
			
			
		}//pause
}

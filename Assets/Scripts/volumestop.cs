using UnityEngine;

public class volumestop : MonoBehaviour {

	void Awake()
	{		
		//--for volume control in one fileplayback..
		if(PlayerPrefs.GetInt("volume")==0)
		{
			audio.mute=false;	
		}
		else
		{
			audio.mute=true;	
		}		
	}
	
	void Update () 
	{	
	}
}

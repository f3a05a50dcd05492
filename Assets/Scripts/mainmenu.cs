/*
 * Draws one button at the screen's left edge that loads the mainmenu scene when pressed.
 */
using UnityEngine;

public class mainmenu: MonoBehaviour 
{	
	
	public GUIStyle backcr;
	
	void Start () 
	{
	}
	
	
	void OnGUI()
{
		if (GUI.Button(new Rect(Screen.width *.01f, Screen.height *0.2f, Screen.width *.08f, Screen.height *0.1f),string.Empty,backcr))
		{
			Application.LoadLevel("mainmenu");
		}//back1
		
}//ongui
}

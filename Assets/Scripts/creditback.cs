/*
 * Awake resets timeScale to 1; Escape or back() loads the mainmenu scene.
 */
using UnityEngine;

public class creditback : MonoBehaviour 
{	
	void Awake()
	{
		Time.timeScale=1;
	}
	void Update()
		{
			if (Input.GetKeyDown(KeyCode.Escape)) 
	 		{
				 Application.LoadLevel("mainmenu");
			}
	 	}
	public void back()
	{
		Application.LoadLevel("mainmenu");
	}
	
}

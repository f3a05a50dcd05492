/*
 * Each GUI event draws an info panel, then, depending on the saved car2 and car25 ints, either a
 * buy button with ul hidden or a lock button with ul shown.
 */
using UnityEngine;

public class info23 : MonoBehaviour {

	public GUIStyle info;

	
	public GameObject ul;
	
	public GUIStyle lock1;
	
	public GUIStyle buy;
	
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnGUI ()
	{
		

		GUI.Button (new Rect (Screen.width * 0.65f, Screen.height * 0.15f, Screen.width * 0.38f, Screen.height * 0.5f), "", info);
		
		
		
		
		if (PlayerPrefs.GetInt ("car2") == 1||PlayerPrefs.GetInt ("car25") == 1) {
		
			
			GUI.Button (new Rect (Screen.width * 0.77f, Screen.height * 0.72f, Screen.width * 0.2f, Screen.height * 0.1f), "", buy);
			
			
			// OnGUI can run several times per frame, so ul is deactivated again on every GUI event
			// while either key holds 1.
			ul.SetActive (false);
		} else {
		
			
			GUI.Button (new Rect (Screen.width * 0.82f, Screen.height * 0.65f, Screen.width * 0.08f, Screen.height * 0.08f), "", lock1);
			
			
			ul.SetActive (true);
		}
		
		
	}
}

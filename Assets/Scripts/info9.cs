/*
 * Draws an info panel and, from the saved car12 or car25 flag, a buy-styled button with ul hidden
 * or a lock-styled one with ul shown.
 */
using UnityEngine;
using UnityEngine.UI;
public class info9 : MonoBehaviour {
	public GUIStyle info;
	public GameObject ul;
	public GUIStyle lock1;
	public GUIStyle buy;
	// Use this for initialization
	void Start () {
	}
	void OnGUI(){
		// Every size scales with the screen; on 1920x1080 the panel sits at 1248,162 and spans
		// 729.6 by 540 pixels.
		GUI.Button(new Rect (Screen.width * 0.65f, Screen.height * 0.15f, Screen.width * 0.38f, Screen.height * 0.5f), "", info);
		if (PlayerPrefs.GetInt ("car12") == 1 || PlayerPrefs.GetInt ("car25") == 1) 
		{
			GUI.Button(new Rect (Screen.width * 0.77f, Screen.height * 0.72f, Screen.width * 0.2f, Screen.height * 0.1f), "", buy);
			ul.SetActive (false);
		}
		else
		{
			GUI.Button(new Rect (Screen.width * 0.82f, Screen.height * 0.65f, Screen.width * 0.08f, Screen.height * 0.08f), "", lock1);
			ul.SetActive (true);
		}
	}
}

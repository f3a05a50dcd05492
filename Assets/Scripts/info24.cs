/*
 * Draws a purchase info panel, then shows a buy button and hides ul when car3 or car25 is saved as
 * 1; otherwise it shows a lock and shows ul.
 */
using UnityEngine;

public class info24 : MonoBehaviour {

	public GUIStyle info;//информация о покупке
	public GameObject ul;
	
	public GUIStyle lock1;
	public GUIStyle  buy;//мгновенная или за монеты 

	void Start () {

	}
	
	void OnGUI () {
		GUI.Button(new Rect(Screen.width*0.65f,Screen.height*0.15f,Screen.width*0.38f,Screen.height*0.5f),string.Empty, info);

		// PlayerPrefs.GetInt returns 0 for a missing key, so a flag that was never saved falls to
		// the lock branch.
		if (PlayerPrefs.GetInt("car3")==1 || PlayerPrefs.GetInt("car25")==1)
		{
			GUI.Button(new Rect(Screen.width*0.77f,Screen.height*0.72f,Screen.width*0.2f,Screen.height*0.1f),string.Empty, buy);
			ul.SetActive(false);
		}
		else
		{
			GUI.Button(new Rect(Screen.width*0.82f,Screen.height*0.65f,Screen.width*0.08f, Screen.height*0.08f),string.Empty, lock1);
			ul.SetActive(true);
		}
	}
}

/*
 * Checks saved purchase flags every frame and, once every listed car key holds 1, stores key car30
 * as 1 and writes prefs to disk.
 */
using UnityEngine;

public class playerprefs : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The keys checked are car0 and car2 through car24, all joined by &&, so a single key that
		// is missing (read as 0) or not 1 skips the write.
		if (PlayerPrefs.GetInt ("car0") == 1 && PlayerPrefs.GetInt ("car2") == 1 && PlayerPrefs.GetInt ("car3") == 1 && PlayerPrefs.GetInt ("car4") == 1 &&
			PlayerPrefs.GetInt ("car5") == 1 && PlayerPrefs.GetInt ("car6") == 1 && PlayerPrefs.GetInt ("car7") == 1 && PlayerPrefs.GetInt ("car8") == 1 && 
			PlayerPrefs.GetInt ("car9") == 1 && PlayerPrefs.GetInt ("car10") == 1 && PlayerPrefs.GetInt ("car11") == 1 && PlayerPrefs.GetInt ("car12") == 1 &&
			PlayerPrefs.GetInt ("car13") == 1 && PlayerPrefs.GetInt ("car14") == 1 && PlayerPrefs.GetInt ("car15") == 1 && PlayerPrefs.GetInt ("car16") == 1 &&
			PlayerPrefs.GetInt ("car17") == 1 && PlayerPrefs.GetInt ("car18") == 1 && PlayerPrefs.GetInt ("car19") == 1 && PlayerPrefs.GetInt ("car20") == 1 &&
			PlayerPrefs.GetInt ("car21") == 1 && PlayerPrefs.GetInt ("car22") == 1 && PlayerPrefs.GetInt ("car23") == 1 && PlayerPrefs.GetInt ("car24") == 1)
		
		{
			// While the condition holds, this set and save repeat on every frame.
			PlayerPrefs.SetInt ("car30", 1);
			PlayerPrefs.Save ();
		}
	}
}

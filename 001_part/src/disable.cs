using UnityEngine;
using UnityEngine.Plugin;

public class disable : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// While any listed car key is 1, ad is set and saved again on every frame.
		if (Prefs.GetInt("car0") == 1 || Prefs.GetInt("car2") ==  1 || Prefs.GetInt("car3") == 1 || Prefs.GetInt("car4") == 1 || Prefs.GetInt("car5") == 1 || Prefs.GetInt("car6") == 1 || Prefs.GetInt("car7") == 1 || Prefs.GetInt("car8") == 1 || Prefs.GetInt("car9") == 1 || Prefs.GetInt("car10") == 1 || Prefs.GetInt("car11") == 1 || Prefs.GetInt("car12") == 1 || Prefs.GetInt("car13") == 1 || Prefs.GetInt("car14") == 1 || Prefs.GetInt("car15") == 1 || Prefs.GetInt("car16") == 1 || Prefs.GetInt("car17") == 1 || Prefs.GetInt("car18") == 1 || Prefs.GetInt("car19") == 1 || Prefs.GetInt("car20") == 1 || Prefs.GetInt("car21") == 1 || Prefs.GetInt("car22") == 1 || Prefs.GetInt("car23") == 1 || Prefs.GetInt("car24") == 1)
		{
			PlayerPrefs.SetInt("ad",1);
			PlayerPrefs.Save();
		}
	}
}

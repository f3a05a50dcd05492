/*
 * Each frame, once any listed car key equals 1, stores 1 under the ad key and saves it.
 */
using UnityEngine;

public class disable : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The checked keys are car0 and car2 through car24; car1 is not among them, so a value
		// stored there alone does not set the ad key.
		if (PlayerPrefs.GetInt("car0") == 1 || PlayerPrefs.GetInt("car2") ==  1 || PlayerPrefs.GetInt("car3") == 1 || PlayerPrefs.GetInt("car4") == 1 || PlayerPrefs.GetInt("car5") == 1 || PlayerPrefs.GetInt("car6") == 1 || PlayerPrefs.GetInt("car7") == 1 || PlayerPrefs.GetInt("car8") == 1 || PlayerPrefs.GetInt("car9") == 1 || PlayerPrefs.GetInt("car10") == 1 || PlayerPrefs.GetInt("car11") == 1 || PlayerPrefs.GetInt("car12") == 1 || PlayerPrefs.GetInt("car13") == 1 || PlayerPrefs.GetInt("car14") == 1 || PlayerPrefs.GetInt("car15") == 1 || PlayerPrefs.GetInt("car16") == 1 || PlayerPrefs.GetInt("car17") == 1 || PlayerPrefs.GetInt("car18") == 1 || PlayerPrefs.GetInt("car19") == 1 || PlayerPrefs.GetInt("car20") == 1 || PlayerPrefs.GetInt("car21") == 1 || PlayerPrefs.GetInt("car22") == 1 || PlayerPrefs.GetInt("car23") == 1 || PlayerPrefs.GetInt("car24") == 1)
		{
			PlayerPrefs.SetInt("ad",1);
			PlayerPrefs.Save();
		}
	}
}

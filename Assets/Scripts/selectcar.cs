/*
 * Lets a player pick one of 25 car objects and either start the "levels" scene with that car or
 * open a purchase for it. The UI activates one car object at a time, and select() works out which
 * one by testing activeInHierarchy on each field in order. The first car is always allowed. Every
 * other car is allowed only when its PlayerPrefs unlock flag is 1, or when "car25" is 1. If
 * allowed, a per-car number is written to the "car1" key, saved, and the scene loads; if not, a
 * Unibiller non-consumable purchase starts. After the checks, two device models get their UI
 * selection restored to sl.
 */
using UnityEngine;

public class selectcar : MonoBehaviour {

	/// <summary>
	/// Every field must be assigned, because select() reads activeInHierarchy on all 25 of them on
	/// each call.
	/// </summary>
	public GameObject car1,car2,car3,car4,car5,car6,car7,car8,car9,car10,car11,car12,car13,car14,car15,car16,car17,car18,car19,car20,car21,car22,car23,car24,car25;

	/// <summary>
	/// This object is given UI selection again at the end of select(), but only on the two device
	/// models tested there.
	/// </summary>
	public GameObject sl;

	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// The 25 checks are separate ifs, not else-if, so if several car objects are active, every one
	/// of them runs its branch in turn during the same call.
	/// </summary>
	public void select () {

		// The first car has no unlock check, so choosing it always stores 1 and continues.
		if (car1.activeInHierarchy)
		{
			
			Debug.Log("Clicked");
			
			// The "car1" key holds the chosen car's number, while "car2" to "car25" are read below
			// as unlock flags that are tested for exactly 1.
			PlayerPrefs.SetInt ("car1", 1);
			// Saving before the scene change writes the choice to disk, so it is not left only in
			// memory.
			PlayerPrefs.Save ();
			
			Application.LoadLevel("levels");
			
		}

		// Car 2 is tested against "car0", not "car1". From car 3 onward, car N is tested against
		// the key "car{N-1}".
		if (car2.activeInHierarchy)
		{

			// The "car25" flag unlocks every car from 2 to 25 at once, because each gate ORs it
			// with that car's own flag.
			if (PlayerPrefs.GetInt ("car0") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{

				Debug.Log("Clicked");

			
				// The stored values follow a fixed per-car table, not the car order. For example,
				// car2 stores 21, car3 stores 8 and car4 stores 11.
				PlayerPrefs.SetInt ("car1", 21);
				PlayerPrefs.Save ();
			
				Application.LoadLevel("levels");
			}

			else
			{
				// Car N maps to purchasable item N-2, so car2 uses index 0 and car25 uses index
				// 23, which needs at least 24 items. Nothing is written to PlayerPrefs here, and
				// no scene loads on this path.
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[0],"");
			}
			

			
		}

		// Worked case: car3 is active, "car2" is 0 and "car25" is 0, so item [1] is purchased. If
		// "car2" were 1, the method would store 8 and load "levels" instead.
		if (car3.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car2") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
		
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 8);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[1],"");
			}
			
		}
		if (car4.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car3") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
	

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 11);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[2],"");
			}
			
		}

		if (car5.activeInHierarchy)
		{
			
			// Worked case: car5 is active and "car4" is 1, so "car1" becomes 17 and "levels"
			// loads. If "car4" and "car25" are both 0, item [3] is purchased.
			if (PlayerPrefs.GetInt ("car4") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
			
				
				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 17);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[3],"");
			}
			
		}
		if (car6.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car5") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{


				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 24);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[4],"");
			}
			
		}
		if (car7.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car6") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
		

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 4);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[5],"");
			}
			
		}
		if (car8.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car7") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
	

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 13);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[6],"");
			}
			
		}
		if (car9.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car8") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 7);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[7],"");
			}
			
		}
		if (car10.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car9") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
	

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 20);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[8],"");
			}
			
		}
		if (car11.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car10") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
			
				
				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 16);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[9],"");
			}
			
		}
		if (car12.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car11") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
	

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 22);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[10],"");
			}
			
		}
		if (car13.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car12") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{



				
				Debug.Log("Clicked1");
				
				PlayerPrefs.SetInt ("car1", 2);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[11],"");
			}
			
		}
		if (car14.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car13") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{



				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 18);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[12],"");
			}
			
		}
		if (car15.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car14") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{



				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 9);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[13],"");
			}
			
		}
		if (car16.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car15") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 10);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[14],"");
			}
			
		}
		if (car17.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car16") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
	

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 23);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[15],"");
			}
			
		}
		if (car18.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car17") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 3);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[16],"");
			}
			
		}
		if (car19.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car18") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{



				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 15);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[17],"");
			}
			
		}
		if (car20.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car19") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
	

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 25);
				// Car 20 stores 25, which is the highest value in the table and also equals the
				// count of car fields.
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[18],"");
			}
			
		}
		if (car21.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car20") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
			
				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 12);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[19],"");
			}
			
		}
		if (car22.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car21") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
				

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 6);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[20],"");
			}
			
		}
		if (car23.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car22") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{

				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 14);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[21],"");
			}
			
		}
		if (car24.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car23") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{


				
				Debug.Log("Clicked");
				
				PlayerPrefs.SetInt ("car1", 19);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[22],"");
			}
			
		}
		// For the last car, the "car25" test appears on both sides of the OR, so its own flag and
		// the global unlock flag are the same key.
		if (car25.activeInHierarchy)
		{
			
			if (PlayerPrefs.GetInt ("car24") == 1 || PlayerPrefs.GetInt ("car25") == 1)
			{
	

				
				Debug.Log("Clicked");
				
				// This branch stores 5. Each value from 1 to 25 appears once across the 25
				// branches, so no two cars store the same number.
				PlayerPrefs.SetInt ("car1", 5);
				PlayerPrefs.Save ();
				
				Application.LoadLevel("levels");
			}
			
			else
			{
				Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[23],"");
			}
			
		}

		// The device model strings are compared exactly, so any other model name skips the
		// reselection.
		if (SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
		{
			// Setting the EventSystem's selected object to sl gives directional navigation a
			// focused target again after the button press on these models.
			UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject (sl);

		}



	}
}

/*
 * Turns completed Unibill purchases into saved unlock flags. Start subscribes onPurchased to the
 * purchase-complete event. Each callback compares the item id with fixed strings, sets the
 * matching PlayerPrefs key to 1, saves, and logs. Other scripts, such as info8, info9 and
 * playerprefs, read these keys to decide what is unlocked.
 */
using UnityEngine;
public class purchase : MonoBehaviour {
	void Start () {
		// Because the handler is attached in Start, purchases that complete before this object
		// starts are not handled here.
		Unibiller.onPurchaseComplete += onPurchased;
	}
	/// <summary>
	/// The checks are separate ifs rather than else-ifs, so every comparison runs; since the ids
	/// all differ, at most one of them matches.
	/// </summary>
	void onPurchased (PurchasableItem item)
	{
		// A match sets its flag to 1 and saves at once, so the unlock survives a restart; an id
		// that matches nothing changes no flag but still reaches the logs at the end.
		if (item.Id == "2093879185") 
		{
			PlayerPrefs.SetInt("car0",1);
			PlayerPrefs.Save();
			Debug.Log ("Bullet Black Purchased");
		}
		if (item.Id == "1255291273") 
		{
			PlayerPrefs.SetInt("car2",1);
			PlayerPrefs.Save();
			Debug.Log ("Bullet Blue Purchased");
		}
		if (item.Id == "890939517") 
		{
			PlayerPrefs.SetInt("car3",1);
			PlayerPrefs.Save();
			Debug.Log ("Bullet Red Purchased");
		}
		if (item.Id == "1246931239") 
		{
			PlayerPrefs.SetInt("car4",1);
			PlayerPrefs.Save();
			Debug.Log ("Bullet Yellow Purchased");
		}
		if (item.Id == "818773881") 
		{
			PlayerPrefs.SetInt("car5",1);
			PlayerPrefs.Save();
			Debug.Log ("GT Bleck Purchased");
		}
		if (item.Id == "1612541415") 
		{
			PlayerPrefs.SetInt("car6",1);
			PlayerPrefs.Save();
			Debug.Log ("GT Blue Purchased");
		}
		if (item.Id == "974611237") 
		{
			PlayerPrefs.SetInt("car7",1);
			PlayerPrefs.Save();
			Debug.Log ("GT Canada Purchased");
		}
		if (item.Id == "815348916") 
		{
			PlayerPrefs.SetInt("car8",1);
			PlayerPrefs.Save();
			Debug.Log ("GT Usa Purchased");
		}
		if (item.Id == "1596598937") 
		{
			PlayerPrefs.SetInt("car9",1);
			PlayerPrefs.Save();
			Debug.Log ("R18 Black Purchased");
		}
		if (item.Id == "352263856") 
		{
			PlayerPrefs.SetInt("car10",1);
			PlayerPrefs.Save();
			Debug.Log ("R18 Blue Purchased");
		}
		if (item.Id == "1415052269") 
		{
			PlayerPrefs.SetInt("car11",1);
			PlayerPrefs.Save();
			Debug.Log ("R18 Red Purchased");
		}
		if (item.Id == "184641501") 
		{
			PlayerPrefs.SetInt("car12",1);
			PlayerPrefs.Save();
			Debug.Log ("R18 Silver Purchased");
		}
		if (item.Id == "764204514") 
		{
			PlayerPrefs.SetInt("car13",1);
			PlayerPrefs.Save();
			Debug.Log ("Sun Black Purchased");
		}
		if (item.Id == "121968477") 
		{
			PlayerPrefs.SetInt("car14",1);
			PlayerPrefs.Save();
			Debug.Log ("Sun Orange Purchased");
		}
		if (item.Id == "309331108") 
		{
			PlayerPrefs.SetInt("car15",1);
			PlayerPrefs.Save();
			Debug.Log ("Sun Sports Purchased");
		}
		if (item.Id == "1294641290") 
		{
			PlayerPrefs.SetInt("car16",1);
			PlayerPrefs.Save();
			Debug.Log ("Sun Yellow Purchased");
		}
		if (item.Id == "653434527") 
		{
			PlayerPrefs.SetInt("car17",1);
			PlayerPrefs.Save();
			Debug.Log ("Tsunami Green Purchased");
		}
		if (item.Id == "1998916448") 
		{
			PlayerPrefs.SetInt("car18",1);
			PlayerPrefs.Save();
			Debug.Log ("Tsunami Orange Purchased");
		}
		if (item.Id == "1885355399") 
		{
			PlayerPrefs.SetInt("car19",1);
			PlayerPrefs.Save();
			Debug.Log ("Tsunami Red Purchased");
		}
		if (item.Id == "7395999") 
		{
			PlayerPrefs.SetInt("car20",1);
			PlayerPrefs.Save();
			Debug.Log ("Tsunami White Purchased");
		}
		if (item.Id == "678487398") 
		{
			PlayerPrefs.SetInt("car21",1);
			PlayerPrefs.Save();
			Debug.Log ("Vice Black Purchased");
		}
		if (item.Id == "874965115") 
		{
			PlayerPrefs.SetInt("car22",1);
			PlayerPrefs.Save();
			Debug.Log ("Vice Red Purchased");
		}
		if (item.Id == "369203684") 
		{
			PlayerPrefs.SetInt("car23",1);
			PlayerPrefs.Save();
			Debug.Log ("Vice White Purchased");
		}
		if (item.Id == "1700887134") 
		{
			PlayerPrefs.SetInt("car24",1);
			PlayerPrefs.Save();
			Debug.Log ("Vice Yellow Purchased");
		}
		// car25 is the flag that info8 and info9 accept in place of their single car key; this
		// branch sets no individual car keys.
		if (item.Id == "589875916") 
		{
			PlayerPrefs.SetInt("car25",1);
			PlayerPrefs.Save();
			Debug.Log ("All Cars Purchased");
		}
		// This purchase sets key level rather than a car key.
		if (item.Id == "644943958") 
		{
			PlayerPrefs.SetInt("level",1);
			PlayerPrefs.Save();
			Debug.Log ("All Levels Purchased");
		}
		// These logs run for every completed purchase, whether matched or not, and the count comes
		// from Unibiller.
		Debug.Log("Purchase OK: " + item.Id);
		Debug.Log (string.Format("{0} has now been purchased {1} times.", item.name, Unibiller.GetPurchaseCount(item)));
	}
}

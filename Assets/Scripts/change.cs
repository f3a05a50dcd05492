/*
 * Car-selection screen: left and right move the active flag among the gods objects, unlock starts
 * a purchase of item 24, and ul is hidden once either of two car keys is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class change : MonoBehaviour 
{
	public GameObject[] gods;
	public GameObject ul;
	public GameObject sel;
	public int num;
	public int max;

	// Use this for initialization
	void Start () 
	{
		num = gods.Length;

	}
	
	// Update is called once per frame
	void Update () 
	{
		if (PlayerPrefs.GetInt("car25") == 1 || PlayerPrefs.GetInt("car30") == 1) 
		{
			ul.SetActive(false);
		}
	}

	/// <summary>
	/// Walks down from max and hands the active flag to the previous object; index 0 has no
	/// predecessor, so nothing changes while it is active.
	/// </summary>
	public void left()
	{
		for (int i=max;i>=0;i--)
		{
			if (i==0)
			{
				break;
			}

			if (gods[i].activeInHierarchy)
			{
				gods[i].SetActive(false);
				
				gods[i-1].SetActive(true);
				
				break;
			}
		}
	}

	public void right()
	{
		for (int i=0;i<max;i++)
		{
			if(gods[i].activeInHierarchy)
			{
				gods[i].SetActive(false);
				
				gods[i+1].SetActive(true);

				break;
			}
		}
	}

	public void unlock()
	{
		Unibiller.initiatePurchase(Unibiller.AllNonConsumablePurchasableItems[24],string.Empty);

		if (SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
			
		{
			EventSystem.current.SetSelectedGameObject (sel);
		}
	}
}

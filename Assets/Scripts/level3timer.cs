/*
 * Runs a pre-race countdown in a coroutine that Start launches. Once per second it shows the
 * sprite matching the current count. After that it hides the countdown text, releases the player
 * car and turns on driving and respawn for four named opponents. The count lives in time1, which
 * the coroutine decrements in place.
 */
using UnityEngine;
using System.Collections;

public class level3timer : MonoBehaviour {
	
	/// <summary>
	/// Starting count, set in the Inspector; only values 5 down to 0 pick a sprite, and larger
	/// values just add silent seconds.
	/// </summary>
	public int time1;
	public GameObject ai1;
	public GameObject ai2;
	public GameObject ai3;
	public GameObject ai4;
	public GameObject ai5;
	public GameObject ai6;
	public GameObject ai7;
	public GameObject ai8;
	public GameObject text;
	public GameObject sprite1;
	public GameObject sprite2;
	public GameObject sprite3;
	public GameObject sprite4;
	public GameObject sprite5;
	public GameObject sprite6;
	
	void Start ()
	{
		StartCoroutine(countdown() );
	}
	
	IEnumerator countdown()
	{
		 // Runs for each count down to -1, so with time1 = 5 the sprites change at seconds 1
		 // through 6 and the race starts at second 7, when time1 reaches -2.
		 while( time1 >= -1)
		    {
				yield return new WaitForSeconds(1);
				if(time1 == 5)
				{
					sprite1.SetActive(true);
					sprite2.SetActive(false);
					sprite3.SetActive(false);
					sprite4.SetActive(false);
					sprite5.SetActive(false);
					sprite6.SetActive(false);
				}
				if(time1 == 4)
				{
					sprite1.SetActive(false);
					sprite2.SetActive(true);
					sprite3.SetActive(false);
					sprite4.SetActive(false);
					sprite5.SetActive(false);
					sprite6.SetActive(false);
				}
				if(time1 == 3)
				{
					sprite1.SetActive(false);
					sprite2.SetActive(false);
					sprite3.SetActive(true);
					sprite4.SetActive(false);
					sprite5.SetActive(false);
					sprite6.SetActive(false);
				}
				if(time1 == 2)
				{
					sprite1.SetActive(false);
					sprite2.SetActive(false);
					sprite3.SetActive(false);
					sprite4.SetActive(true);
					sprite5.SetActive(false);
					sprite6.SetActive(false);
				}
				if(time1 == 1)
				{
					sprite1.SetActive(false);
					sprite2.SetActive(false);
					sprite3.SetActive(false);
					sprite4.SetActive(false);
					sprite5.SetActive(true);
					sprite6.SetActive(false);
				}
				if(time1 == 0)
				{
					sprite1.SetActive(false);
					sprite2.SetActive(false);
					sprite3.SetActive(false);
					sprite4.SetActive(false);
					sprite5.SetActive(false);
					sprite6.SetActive(true);
				}
		        time1 --;
		    }
		
		// Hides the countdown text and its children before the car and AI are released.
		text.SetActiveRecursively(false);
		
		GameObject.Find("Car").GetComponent<VehicleControl>().go = true;
		// Each opponent is found by its object name and gets both AIDriver and AIRespawn turned on
		// together.
		GameObject.Find("Sun Black").GetComponent<AIDriver>().enabled = true;
		GameObject.Find("Sun Black").GetComponent<AIRespawn>().enabled = true;
		GameObject.Find("Vice Red").GetComponent<AIDriver>().enabled = true;
		GameObject.Find("Vice Red").GetComponent<AIRespawn>().enabled = true;
		GameObject.Find("Ai Blue").GetComponent<AIDriver>().enabled = true;
		GameObject.Find("Ai Blue").GetComponent<AIRespawn>().enabled = true;
		GameObject.Find("Tsunami Green").GetComponent<AIDriver>().enabled = true;
		GameObject.Find("Tsunami Green").GetComponent<AIRespawn>().enabled = true;
	}
}

/*
 * Rotates which of three camera objects is active, switching every five seconds in the order cam1,
 * cam2, cam3 and repeating forever.
 */
using UnityEngine;
using System.Collections;

public class camchg : MonoBehaviour {
	
	public GameObject cam1;
	public GameObject cam2;
	public GameObject cam3;
	
	
	void Start ()
	{
		StartCoroutine(change() );
	}
	
	IEnumerator change()
	{
		while (true)
		{
			// Nothing changes for the first five seconds.
			yield return new WaitForSeconds(5);
			cam1.SetActive(true);
			cam2.SetActive(false);
			cam3.SetActive(false);
			yield return new WaitForSeconds(5);
			cam1.SetActive(false);
			cam2.SetActive(true);
			cam3.SetActive(false);
			yield return new WaitForSeconds(5);
			cam1.SetActive(false);
			cam2.SetActive(false);
			cam3.SetActive(true);
		}
		
	}
}

/*
 * Records that the player or either AI tag entered checkpoint 3. LapSystem clears flag3 after
 * counting a lap, and setCheckpoint clears the flags at checkpoint 1.
 */
using UnityEngine;

public class checkpoint3 : MonoBehaviour 
{
	public bool flag3;
	public bool ai13;
	public bool ai23;
	
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	void OnTriggerEnter(Collider col)
	{
		if( col.gameObject.tag == "car")
		{
			Debug.Log("setCheckpoint 3: Player Hit Checkpoint.");
			flag3 = true;
		}
		if( col.gameObject.tag == "AI1")
		{
			Debug.Log("setCheckpoint: AI1 Checkpoint.");
			ai13 = true;
		}
		if( col.gameObject.tag == "AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			ai23 = true;
		}
	}
}

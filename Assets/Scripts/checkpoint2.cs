/*
 * Records that the player (tag "car") or either AI tag entered checkpoint 2. LapSystem reads
 * flag2, and setCheckpoint clears these flags when checkpoint 1 is entered.
 */
using UnityEngine;

public class checkpoint2 : MonoBehaviour
{
	
	public bool flag2;
	public bool ai12;
	public bool ai22;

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
			Debug.Log("setCheckpoint 2: Player Hit Checkpoint.");
			flag2 = true;
		}
		if( col.gameObject.tag == "AI1")
		{
			Debug.Log("setCheckpoint: Ai1 Hit Checkpoint.");
			ai12 = true;
		}
		if( col.gameObject.tag == "AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			ai22 = true;
		}
	}
}

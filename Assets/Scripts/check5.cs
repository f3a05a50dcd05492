/*
 * Sets a flag when a collider tagged car, AI1, AI2 or AI3 enters this trigger, one flag per tag.
 * Nothing here clears the flags; level2lap resets chkl5 after counting a lap.
 */
using UnityEngine;

public class check5 : MonoBehaviour 
{
	public bool chkl5;
	public bool love5;
	public bool hate5;
	public bool fight5;
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag=="car")
		{
			Debug.Log("setCheckpoint: Player Hit Checkpoint.");
			chkl5=true;				
		}
		if(col.gameObject.tag=="AI1")
		{
			Debug.Log("setCheckpoint: AI1 Hit Checkpoint.");
			love5=true;				
		}
		if(col.gameObject.tag=="AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			hate5=true;				
		}
		if(col.gameObject.tag=="AI3")
		{
			Debug.Log("setCheckpoint: AI3 Hit Checkpoint.");
			fight5=true;				
		}
	}
}

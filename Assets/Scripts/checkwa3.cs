/*
 * Sets dm when a collider tagged car enters this gate, and d1 to d4 for tags AI1 to AI4. checkwa1
 * clears them when hit. level3lap needs dm together with bm, cm and em to add a lap.
 */
using UnityEngine;

public class checkwa3 : MonoBehaviour 

{
	public bool dm;
	public bool d1;
	public bool d2;
	public bool d3;
	public bool d4;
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
			Debug.Log("setCheckpoint 2: Player Hit Checkpoint.");
			dm=true;
		}
		if(col.gameObject.tag=="AI1")
		{
			Debug.Log("setCheckpoint: Ai1 Hit Checkpoint.");
			d1=true;
		}
		if(col.gameObject.tag=="AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			d2=true;
		}
		if(col.gameObject.tag=="AI3")
		{
			Debug.Log("setCheckpoint: AI3 Hit Checkpoint.");
			d3=true;				
		}
		if(col.gameObject.tag=="AI4")
		{
			Debug.Log("setCheckpoint: AI4 Hit Checkpoint.");
			d4=true;				
		}		
	}
}

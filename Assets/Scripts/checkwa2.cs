/*
 * Sets cm when a collider tagged car enters this gate, and c1 to c4 for AI1 to AI4. checkwa1
 * clears these flags. level3lap counts a lap once cm is set together with bm, dm and em.
 */
using UnityEngine;

public class checkwa2 : MonoBehaviour 

{
	public bool cm;
	public bool c1;
	public bool c2;
	public bool c3;
	public bool c4;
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
			cm=true;
		}
		if(col.gameObject.tag=="AI1")
		{
			Debug.Log("setCheckpoint: Ai1 Hit Checkpoint.");
			c1=true;
		}
		if(col.gameObject.tag=="AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			c2=true;
		}
		if(col.gameObject.tag=="AI3")
		{
			Debug.Log("setCheckpoint: AI3 Hit Checkpoint.");
			c3=true;				
		}
		if(col.gameObject.tag=="AI4")
		{
			Debug.Log("setCheckpoint: AI4 Hit Checkpoint.");
			c4=true;				
		}		
	}
}

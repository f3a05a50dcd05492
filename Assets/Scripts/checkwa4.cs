/*
 * Sets em for a collider tagged car and e1 to e4 for AI1 to AI4 entering this gate. checkwa1
 * resets these flags. level3lap adds a lap only once em, bm, cm and dm are all true.
 */
using UnityEngine;

public class checkwa4 : MonoBehaviour 

{
	public bool em;
	public bool e1;
	public bool e2;
	public bool e3;
	public bool e4;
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
			em=true;
		}
		if(col.gameObject.tag=="AI1")
		{
			Debug.Log("setCheckpoint: Ai1 Hit Checkpoint.");
			e1=true;
		}
		if(col.gameObject.tag=="AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			e2=true;
		}
		if(col.gameObject.tag=="AI3")
		{
			Debug.Log("setCheckpoint: AI3 Hit Checkpoint.");
			e3=true;				
		}
		if(col.gameObject.tag=="AI4")
		{
			Debug.Log("setCheckpoint: AI4 Hit Checkpoint.");
			e4=true;				
		}		
	}
}

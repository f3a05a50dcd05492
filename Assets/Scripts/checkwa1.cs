/*
 * Sets its own flag when an object tagged car or AI1 to AI4 enters this trigger. It then clears
 * that entrant's flags on the three other gates, cw1, cw2 and cw3. Those gates must therefore be
 * hit again after this one before they count.
 */
using UnityEngine;

public class checkwa1 : MonoBehaviour 

{
	public bool bm;
	public bool b1;
	public bool b2;
	public bool b3;
	public bool b4;
	public checkwa2 cw1;
	public checkwa3 cw2;
	public checkwa4 cw3;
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
			bm=true;
			// Each check clears a flag only if it is set, so the result matches clearing all three
			// outright.
			if(cw1.cm)
			{
				cw1.cm=false;
			}
			if(cw2.dm)
			{
				cw2.dm=false;
			}
			if(cw3.em)
			{
				cw3.em=false;
			}
		}
		// AI entries clear the matching flags on the other gates without checking them first.
		if(col.gameObject.tag=="AI1")
		{
		Debug.Log("setCheckpoint: Ai1 Hit Checkpoint.");
		b1=true;
			cw1.c1=false;
			cw2.d1=false;
			cw3.e1=false;
		}
		if(col.gameObject.tag=="AI2")
		{
		Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
		b2=true;
			cw1.c2=false;
			cw2.d2=false;
			cw3.e2=false;
		}
		if(col.gameObject.tag=="AI3")
		{
			Debug.Log("setCheckpoint: AI3 Hit Checkpoint.");
			b3=true;				
			cw1.c3=false;
			cw2.d3=false;
			cw3.e3=false;
		}
		if(col.gameObject.tag=="AI4")
		{
			Debug.Log("setCheckpoint: AI4 Hit Checkpoint.");
			b4=true;				
			cw1.c4=false;
			cw2.d4=false;
			cw3.e4=false;
		}
				
	}
}

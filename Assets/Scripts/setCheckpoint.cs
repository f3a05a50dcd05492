using UnityEngine;

public class setCheckpoint : MonoBehaviour
{
	public bool flag1;
	public bool ai1;
	public bool ai2;
	public checkpoint3 chk3;
	public checkpoint2 chk2;
	
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	/// <summary>
	/// Passing checkpoint 1 clears that car's flags at 2 and 3, so a lap counts only 2 and 3
	/// reached after 1.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if( col.gameObject.tag == "car")
		{
			Debug.Log("setCheckpoint: Player Hit Checkpoint.");
			flag1 = true;
			if(chk3.flag3)
			{
				chk3.flag3 = false;//code for starting the lap
			}
			if(chk2.flag2)
			{
				chk2.flag2 = false;
			}
		}
		
		// The AI flags follow the same rule for each car.
		if( col.gameObject.tag == "AI1")
		{
			Debug.Log("setCheckpoint: AI1 Hit Checkpoint.");
			ai1 = true;
			if(chk3.ai13)
			{
				chk3.ai13 = false;//code for starting the lap
			}
			if(chk2.ai12)
			{
				chk2.ai12 = false;
			}
		}
		if( col.gameObject.tag == "AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			ai2 = true;
			if(chk3.ai23)
			{
				chk3.ai23 = false;//code for starting the lap
			}
			if(chk2.ai22)
			{
				chk2.ai22 = false;
			}
		}
	}

}

/*
 * Sets a per-racer flag when a car, AI1, AI2 or AI3 object enters this fourth checkpoint's
 * trigger. check1 resets the flags.
 */
using UnityEngine;

public class check4 : MonoBehaviour {
	public bool chkl4 = false;
	public bool love4 = false;
	public bool hate4 = false;
	public bool fight4 = false;

	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}
	/// <summary>
	/// Unity calls this for each collider entering the trigger, and unrecognised tags change
	/// nothing.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "car")
		{
			Debug.Log("setCheckpoint: Player Hit Checkpoint.");
			chkl4 = true;

		}
		if (col.gameObject.tag == "AI1")
		{
			Debug.Log("setCheckpoint: AI1 Hit Checkpoint.");
			love4 = true;

		}
		if (col.gameObject.tag == "AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			hate4 = true;
		}
		if (col.gameObject.tag == "AI3")
		{
			Debug.Log("setCheckpoint: AI3 Hit Checkpoint.");
			fight4 = true;
		}
	}
	}

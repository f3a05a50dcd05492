/*
 * Records racers reaching the second checkpoint: entering with tag car, AI1, AI2 or AI3 sets the
 * matching flag, which check1 clears later.
 */
using UnityEngine;

public class check2 : MonoBehaviour {
	public bool chkl2 = false;
	public bool love2 = false;
	public bool hate2 = false;
	public bool fight2 = false;

	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}

	/// <summary>
	/// This script only sets flags, so entering again leaves them true.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "car")
		{
			Debug.Log("setCheckpoint: Player Hit Checkpoint.");
			chkl2 = true;

		}
		if (col.gameObject.tag == "AI1")
		{
			Debug.Log("setCheckpoint: AI1 Hit Checkpoint.");
			love2 = true;

		}
		if (col.gameObject.tag == "AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			hate2 = true;
		}
		if (col.gameObject.tag == "AI3")
		{
			Debug.Log("setCheckpoint: AI3 Hit Checkpoint.");
			fight2 = true;
		}
	}
	}

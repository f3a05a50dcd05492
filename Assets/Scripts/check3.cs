/*
 * Marks the third checkpoint as reached per racer by setting a flag for the entering object's tag.
 * Only check1 ever clears these flags.
 */
using UnityEngine;

public class check3 : MonoBehaviour
{
	public bool chkl3 = false;
	public bool love3 = false;
	public bool hate3 = false;
	public bool fight3 = false;

	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}
	void OnTriggerEnter(Collider col)
	{
		// Each tag is tested on its own, and an object has one tag, so at most one block runs per
		// entry.
		if (col.gameObject.tag == "car")
		{
			Debug.Log("setCheckpoint: Player Hit Checkpoint.");
			chkl3 = true;

		}
		if (col.gameObject.tag == "AI1")
		{
			Debug.Log("setCheckpoint: AI1 Hit Checkpoint.");
			love3 = true;

		}
		if (col.gameObject.tag == "AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			hate3 = true;

		}
		if (col.gameObject.tag == "AI3")
		{
			Debug.Log("setCheckpoint: AI3 Hit Checkpoint.");
			fight3 = true;
		}
	}
	}

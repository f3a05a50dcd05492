/*
 * Tracks which racer last reached this checkpoint. When a collider enters the trigger, its tag
 * (car, AI1, AI2 or AI3) sets this object's flag for that racer. The matching flag on the four
 * checkpoints referenced by ck2 to ck5 is then cleared, which resets that racer's progress on
 * them.
 */
using UnityEngine;

public class check1 : MonoBehaviour
{
	public bool chkl1 = false;
	public bool love1 = false;
	public bool hate1 = false;
	public bool fight1 = false;

	/// <summary>
	/// All four references must be set in the Inspector, or a tagged object entering throws a null
	/// reference exception.
	/// </summary>
	public check2 ck2;
	public check3 ck3;
	public check4 ck4;
	public check5 ck5;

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
		if (col.gameObject.tag == "car")
		{
			Debug.Log("setCheckpoint: Player Hit Checkpoint.");
			chkl1 = true;

			// Example: if chkl3 is true when the player enters here, chkl1 becomes true and chkl3
			// becomes false.
			if (ck2.chkl2 == true)
			{
				ck2.chkl2 = false;
			}
			if (ck3.chkl3 == true)
			{
				ck3.chkl3 = false;
			}
			if (ck4.chkl4 == true)
			{
				ck4.chkl4 = false;
			}
			if (ck5.chkl5 == true)
			{
				ck5.chkl5 = false;
			}

		}
		// The AI tags repeat the player pattern, each with its own set of flags.
		if (col.gameObject.tag == "AI1")
		{
			Debug.Log("setCheckpoint: AI1 Hit Checkpoint.");
			love1 = true;

			if (ck2.love2 == true)
			{
				ck2.love2 = false;
			}
			if (ck3.love3 == true)
			{
				ck3.love3 = false;
			}
			if (ck4.love4 == true)
			{
				ck4.love4 = false;
			}
			if (ck5.love5 == true)
			{
				ck5.love5 = false;
			}
		}
		if (col.gameObject.tag == "AI2")
		{
			Debug.Log("setCheckpoint: AI2 Hit Checkpoint.");
			hate1 = true;
			if (ck2.hate2 == true)
			{
				ck2.hate2 = false;
			}
			if (ck3.hate3 == true)
			{
				ck3.hate3 = false;
			}
			if (ck4.hate4 == true)
			{
				ck4.hate4 = false;
			}
			if (ck5.hate5 == true)
			{
				ck5.hate5 = false;
			}

		}
		if (col.gameObject.tag == "AI3")
		{
			Debug.Log("setCheckpoint: AI3 Hit Checkpoint.");
			fight1 = true;
			if (ck2.fight2 == true)
			{
				ck2.fight2 = false;
			}
			if (ck3.fight3 == true)
			{
				ck3.fight3 = false;
			}
			if (ck4.fight4 == true)
			{
				ck4.fight4 = false;
			}
			if (ck5.fight5 == true)
			{
				ck5.fight5 = false;
			}

		}
	}
	}

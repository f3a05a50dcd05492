/*
 * Turns the player about its local Y axis in response to horizontal touch swipes, and keeps it
 * turning for a while afterward. A swipe past 80 pixels resets the elapsed time, sets one
 * countdown to 5 seconds and clears the other. Update then keeps rotating the player at swr
 * degrees per second while the elapsed time is below the countdown that is set.
 */
using System;
using UnityEngine;

[Serializable]
public class swipe : MonoBehaviour
{
	public Transform player;

	private Vector2 fp;

	private Vector2 lp;

	public int speed;

	public int swr;

	public float time1;

	public float starttime;

	public float righttime;

	public virtual void Update()
	{
		time1 += Time.deltaTime;
		if (time1 < starttime)
		{
			player.transform.Rotate(0f, swr * Time.deltaTime, 0f, Space.Self);
			Debug.Log("Time Elapsed: " + time1);
		}
		if (time1 < righttime)
		{
			player.transform.Rotate(0f, -swr * Time.deltaTime, 0f, Space.Self);
			Debug.Log("Time Elapsed: " + time1);
		}
		Touch[] touches = Input.touches;
		int index = 0;
		int length = touches.Length;
		while (index < length)
		{
			Touch touch = touches[index];
			if (touch.phase == TouchPhase.Began)
			{
				fp = touch.position;
				lp = touch.position;
			}
			if (touch.phase == TouchPhase.Moved)
			{
				lp = touch.position;
				// fp is set only when a touch begins, so every Moved frame past the threshold
				// restarts the 5-second turn.
				if (fp.x - lp.x > 80f)
				{
					player.transform.Rotate(0f, speed * Time.deltaTime, 0f, Space.Self);
					starttime = 5f;
					righttime = 0f;
					time1 = 0f;
					Debug.Log("Start Time :" + starttime);
				}
				else if (fp.x - lp.x < -80f)
				{
					player.transform.Rotate(0f, -speed * Time.deltaTime, 0f, Space.Self);
					righttime = 5f;
					starttime = 0f;
					time1 = 0f;
					Debug.Log("Start Time :" + starttime);
				}
			}
			index++;
		}
	}

	public virtual void Main()
	{
	}
}

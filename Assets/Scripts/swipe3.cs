using UnityEngine;

/// <summary>
/// Turns the showroom car: A and D rotate it while held, Y resets it, and starttime and rightime
/// hold the limits for a continued spin.
/// </summary>
public class swipe3 : MonoBehaviour {

	public Transform player;
	public int speed;
	public int swr;
	public float time1,starttime,rightime;




	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {

	
		// time1 counts the seconds since a key set a limit, so the spin stops once it is reached.
		time1 += Time.deltaTime;
		if (time1<starttime) {

			// Rotation scales by Time.deltaTime so the speed is in degrees per second, for example
			// swr 30 gives 30 degrees each second.
			player.transform.Rotate (0, swr*Time.deltaTime, 0, Space.World);
			Debug.Log ("time1"+time1);
		}
		
		if (time1<rightime) {
			player.transform.Rotate (0, -swr*Time.deltaTime, 0, Space.World);
		}

		if (Input.GetKey(KeyCode.A))
		{
			player.transform.Rotate (0, speed*Time.deltaTime, 0, Space.World);
			// Pressing A switches to the leftward spin and clears the rightward one, so the two
			// never run together.
			starttime=5;
			rightime=0;
			time1=0;
			Debug.Log ("start"+starttime);
			Debug.Log ("Right "+rightime);
			Debug.Log ("time1"+time1);
			
		}
		
		if (Input.GetKey(KeyCode.D))
		{
			player.transform.Rotate (0, -speed*Time.deltaTime, 0, Space.World);
			rightime=5;
			starttime=0;
			time1=0;
			Debug.Log ("start"+starttime);
			Debug.Log ("Right "+rightime);
			Debug.Log ("time1"+time1);
		}

		if (Input.GetKey(KeyCode.Y))
		{
			// Y sets the rotation straight back to identity.
			player.transform.rotation=Quaternion.identity;
			
		}
		
		// S adds a second swr step on top of the spin, doubling its rate while held.
		if (Input.GetKey(KeyCode.S) && time1<starttime) {
			
			player.transform.Rotate (0, swr*Time.deltaTime, 0, Space.World);
			
		}

	}
}

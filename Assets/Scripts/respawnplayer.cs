/*
 * Rights the object by zeroing its z rotation, either three seconds after it tilts into the 175 to
 * 180 degree band or at once when the reset button is pressed.
 */
using UnityEngine;
using System.Collections;
public class respawnplayer : MonoBehaviour {
	public GUIStyle reset;
	bool righting;
	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update ()
	{
		// righting stays true while a coroutine waits, so at most one starts at a time; z of 177
		// qualifies, 180 does not.
		if(transform.rotation.eulerAngles.z>175 && transform.rotation.eulerAngles.z<180 && !righting)
		{
			StartCoroutine(levelRollAfterDelay());
	    }
	}
	void OnGUI(){
		if (GUI.Button (new Rect (Screen.width * 0.9f, Screen.height * 0.03f, Screen.width * 0.08f, Screen.height * 0.1f), "", reset)) 
		{
			Vector3 rotationVector = transform.rotation.eulerAngles;
			rotationVector.z = 0;
			transform.rotation = Quaternion.Euler (rotationVector);
		}
	}
	IEnumerator levelRollAfterDelay()
	{
		righting = true;
		yield return new WaitForSeconds (3.0f);
		Vector3 rotationVector = transform.rotation.eulerAngles;
		rotationVector.z = 0;
		// x and y are kept and only the roll is cleared; righting is then released.
		transform.rotation = Quaternion.Euler (rotationVector);
		righting = false;
	}
}

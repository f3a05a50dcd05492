/*
 * Counts the player's laps from three checkpoint components, draws a lap and rank panel, ends the
 * race after the third lap and rights a rolled car. Each frame Update counts a lap once all three
 * player flags are set, then clears them so the next lap needs all three again. When lap reaches
 * 4, flag turns false, which hides the panel drawn by OnGUI, and the game-over objects replace the
 * play objects while time stops.
 */
using UnityEngine;
using System.Collections;

public class LapSystem : MonoBehaviour
{
	public setCheckpoint chk1;
	public checkpoint2  chk2;
	public checkpoint3  chk3;
	public Rank r1;
	public GUISkin skin1;
	public GUISkin skin3;
	public int ranking;

	public int lap = 1;

	public GameObject gameover;
	public GameObject pause;
	public GameObject ai1;
	public GameObject ai2;
	public GameObject canvas2;
	public GameObject gui;

	public GUIStyle reset;

	public bool flag = true;
	/// <summary>
	/// True while levelRollAfterDelay waits, so Update starts no second coroutine during the three
	/// seconds.
	/// </summary>
	bool righting;
	void Start ()
	{	
		if(SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM"))
		{
			gui.SetActive(false);
		}
		else
		{
			gui.SetActive(true);
		}
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Euler z runs 0 to 360, so this catches a roll of 175 to 180 degrees; one delayed righting
		// runs at a time.
		if(transform.rotation.eulerAngles.z > 175.0)
		{
			if(transform.rotation.eulerAngles.z < 180.0 && !righting)
			StartCoroutine (levelRollAfterDelay());
		}
		// Example: entering checkpoints 1, 2 and 3 sets all three flags, and the next frame moves
		// lap from 1 to 2. setCheckpoint clears the checkpoint 2 and 3 flags whenever checkpoint 1
		// is entered, so those flags only count when set after it.
		if(chk1.flag1 && chk2.flag2 && chk3.flag3)
		{	
			lap = lap + 1 ;//Code for changing lap
			chk3.flag3 = false; 
			chk1.flag1 = false;  //code for resetting Checkpoint 1
			chk2.flag2 = false; //code for resetting Checkpoint 2
		}
	
		// lap starts at 1, so 4 means three laps are done, matching the "/3" label.
		if( lap == 4)
		{
			flag = false;
			
			gameover.SetActive(true);
			canvas2.SetActive(true);
			pause.SetActive(false);
			ai1.SetActive(false);
			ai2.SetActive(false);
			GameObject.Find("Car").GetComponent<VehicleGUI>().enabled = false;
			Time.timeScale = 0;

		} 
	if (Input.GetKeyDown (KeyCode.JoystickButton1)) 
		{
			Vector3 rotationVector = transform.rotation.eulerAngles;
			rotationVector.z = 0;
			transform.rotation = Quaternion.Euler(rotationVector);
		}
	}

	void OnGUI()
	{
		if(flag)
		{
			GUI.skin = skin3;
			GUI.Box(new Rect(Screen.width * 0.9f, Screen.height * 0.14f ,Screen.width * 0.13f, Screen.height * 0.24f), "");
			
		
			GUI.skin = skin1;
			GUI.skin.label.fontSize = 25;
			GUI.skin.label.normal.textColor = Color.white;
			GUI.Label(new Rect(Screen.width * 0.92f, Screen.height * 0.14f, Screen.width * 0.1f, Screen.height * 0.1f), "Lap");
			GUI.Label(new Rect(Screen.width * 0.91f, Screen.height * 0.2f, Screen.width * 0.1f, Screen.height * 0.1f), "" + lap + "/3");
			GUI.Label(new Rect(Screen.width * 0.91f, Screen.height * 0.25f, Screen.width * 0.1f, Screen.height * 0.1f), "Rank");
			GUI.Label(new Rect(Screen.width * 0.92f, Screen.height * 0.31f, Screen.width * 0.1f, Screen.height * 0.1f), "" + r1.ranking +"/3");
			if(!(SystemInfo.deviceModel.Equals("Amazon AFTB") || SystemInfo.deviceModel.Equals("Amazon AFTM")))
			{
				if (GUI.Button (new Rect (Screen.width * 0.9f, Screen.height * 0.03f, Screen.width * 0.08f, Screen.height * 0.1f), "" , reset))
				{
					Vector3 rotationVector = transform.rotation.eulerAngles;
				rotationVector.z = 0;
				transform.rotation = Quaternion.Euler(rotationVector);
				} 
			}
				
		}
	}
	
	IEnumerator levelRollAfterDelay()
	{
		righting = true;
		// This wait uses scaled time, so it does not finish once Time.timeScale is 0 after the
		// race ends.
		yield return new WaitForSeconds(3);
		Vector3 rotationVector = transform.rotation.eulerAngles;
		rotationVector.z = 0;
		transform.rotation = Quaternion.Euler(rotationVector);
		righting = false;
	}
}

/*
 * Counts the player's laps and ends the race when lap1 reaches 4. Five check objects each raise a
 * player flag; once all five are set, Update adds a lap and clears them. At lap 4 it shows the
 * game-over objects, hides the AI cars and pause object, disables the Car's VehicleGUI and freezes
 * time. While flg is true, OnGUI draws the lap and rank readout. A roll near upside down is reset
 * after a delay, or at once by a joystick or on-screen button.
 */
using UnityEngine;
using System.Collections;

public class level2lap : MonoBehaviour 
{
	
	public int lap1=1;	
	public Rank1 r1;
	public check1 c1;
	public check2 c2;
	public check3 c3;
	public check4 c4;
	public check5 c5;
	public bool flg=true;
	/// <summary>
	/// Set while levelRollAfterDelay waits, so Update starts no second coroutine.
	/// </summary>
	bool righting;
	public GUIStyle reset;
	public GUISkin skin1;
	public GUISkin skin3;
	public GameObject gameover;
	public GameObject pause;
	public GameObject ai1;
	public GameObject ai2;
	public GameObject canvas2;
	public GameObject gui;

	void Start () 
	{
		// On the two device models listed, the gui object is hidden, matching OnGUI, which skips
		// the reset button there.
		if(SystemInfo.deviceModel.Equals("Amazon AFTB")||SystemInfo.deviceModel.Equals("Amazon AFTM"))
		{
		gui.SetActive(false);
		}
		else
		{
		gui.SetActive(true);
		}
	}
	
	void Update () 
	{
		// Euler z is in 0 to 360, so this fires only while the roll is between 175 and 180. One
		// coroutine runs at a time.
		if(transform.rotation.eulerAngles.z>175)
		{
			if(transform.rotation.eulerAngles.z <180 && !righting)
			{
				StartCoroutine(levelRollAfterDelay());
				
			}
		}
					
		// Checkpoints may be hit in any order. A lap counts only when every flag is true, for
		// example when lap1 goes from 1 to 2.
		if(c1.chkl1&&c2.chkl2&&c3.chkl3&&c4.chkl4&&c5.chkl5)
		{
		lap1=lap1+1;
			c1.chkl1=false;
			c2.chkl2=false;
			c3.chkl3=false;
			c4.chkl4=false;
			c5.chkl5=false;
		}
		// Nothing resets lap1, so this block repeats every frame after the third lap.
		if(lap1==4)
		{
		flg=false;
		gameover.SetActive(true);
		canvas2.SetActive(true);
		pause.SetActive(false);
		ai1.SetActive(false);
		ai2.SetActive(false);
		GameObject.Find("Car").GetComponent<VehicleGUI>().enabled=false;
		Time.timeScale=0;
		}
		if (Input.GetKeyDown(KeyCode.JoystickButton1))
		{
			Vector3 v= transform.rotation.eulerAngles;
			v.z=0;
			transform.rotation=Quaternion.Euler(v);
		}
	}//update
	
	void OnGUI()
	{
	if(flg)
	{
	GUI.skin=skin3;
	GUI.Box(new Rect(Screen.width *.9f,Screen.height *.14f,Screen.width *0.13f,Screen.height *0.24f),string.Empty);
	GUI.skin=skin1;
	GUI.skin.label.fontSize=25;
	GUI.skin.label.normal.textColor=Color.yellow;
	GUI.Label(new Rect(Screen.width *.92f,Screen.height *.14f,Screen.width *0.1f,Screen.height *0.1f),"Lap");
	// Shows the current lap over three, for example "2/3" on the second lap.
	GUI.Label(new Rect(Screen.width *.91f,Screen.height *0.2f,Screen.width *0.1f,Screen.height *0.1f),""+lap1+"/3");
	GUI.Label(new Rect(Screen.width *.91f,Screen.height *0.25f,Screen.width *0.1f,Screen.height *0.1f),"Rank");
	GUI.Label(new Rect(Screen.width *0.92f,Screen.height *0.31f,Screen.width *0.1f,Screen.height *0.1f),""+r1.ranking+"/4");
	if(SystemInfo.deviceModel.Equals("Amazon AFTB")||SystemInfo.deviceModel.Equals("Amazon AFTM"))
	{}else{
	if(GUI.Button(new Rect(Screen.width *.9f, Screen.height *0.03f, Screen.width *.08f, Screen.height *0.1f),string.Empty,reset))
				 {
				Vector3 v= transform.rotation.eulerAngles;
				v.z=0;
				transform.rotation=Quaternion.Euler(v);
				 }
}
	}
	}//ongui close
	
	IEnumerator levelRollAfterDelay()
	{
	righting = true;
	// WaitForSeconds uses scaled time, so once timeScale is 0 the roll is never reset.
	yield return new WaitForSeconds(3.0f);
	Vector3 rotationVector = transform.rotation.eulerAngles;
    rotationVector.z = 0;
    transform.rotation = Quaternion.Euler(rotationVector);
	righting = false;
	}
}

/*
 * Counts laps for a five-racer track and ends the race when lap3 reaches 4. The four checkwa gates
 * set bm, cm, dm and em for the player; when all are true, Update adds a lap and clears them. At
 * lap 4 it shows gameover and canvas, hides pause and both AI objects, disables the Car's
 * VehicleGUI and sets timeScale to 0. OnGUI shows the lap and rank out of 5 while yft is true. A
 * roll between 175 and 180 is reset after three seconds.
 */
using UnityEngine;
using System.Collections;

public class level3lap : MonoBehaviour 
{
	public int lap3=1;	
	public Rank2 r1;
	public checkwa1 m1;
	public checkwa2 m2;
	public checkwa3 m3;
	public checkwa4 m4;
	public bool yft=true;
	/// <summary>
	/// Guards levelRollAfterDelay so only one copy waits at a time.
	/// </summary>
	bool righting;
	public GUIStyle reset;
	public GUISkin skin1;
	public GUISkin skin3;
	public GameObject gameover;
	public GameObject pause;
	public GameObject ai1;
	public GameObject ai2;
	public GameObject canvas;
	public GameObject gui;

	void Start () 
	{	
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
		// Fires only while the roll is between 175 and 180, starting one coroutine at a time.
		if(transform.rotation.eulerAngles.z>175)
		{
			if(transform.rotation.eulerAngles.z <180 && !righting)
			{
				StartCoroutine(levelRollAfterDelay());
				
			}
		}
		// Because checkwa1 clears the other gates' player flags when crossed, all four are set
		// together only after crossing checkwa1 and then each of the other gates.
		if(m1.bm&&m2.cm&&m3.dm&&m4.em)
		{
		lap3=lap3+1;
		m1.bm=false;
		m2.cm=false;
		m3.dm=false;
		m4.em=false;
		}
		// lap3 is never reset here, so once it is 4 this block runs on every later frame.
		if(lap3==4)
		{
		yft=false;
		gameover.SetActive(true);
		canvas.SetActive(true);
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
	if(yft)
	{
	GUI.skin=skin3;
	GUI.Box(new Rect(Screen.width *.9f,Screen.height *.14f,Screen.width *0.13f,Screen.height *0.24f),string.Empty);
	GUI.skin=skin1;
	GUI.skin.label.fontSize=25;
	GUI.skin.label.normal.textColor=Color.white;
	GUI.Label(new Rect(Screen.width *.92f,Screen.height *.14f,Screen.width *0.1f,Screen.height *0.1f),"Lap");
	GUI.Label(new Rect(Screen.width *.91f,Screen.height *0.2f,Screen.width *0.1f,Screen.height *0.1f),""+lap3+"/3");
	GUI.Label(new Rect(Screen.width *.91f,Screen.height *0.25f,Screen.width *0.1f,Screen.height *0.1f),"Rank");
	// Rank comes from r1.ranking and is shown out of 5, for example "3/5".
	GUI.Label(new Rect(Screen.width *0.92f,Screen.height *0.31f,Screen.width *0.1f,Screen.height *0.1f),""+r1.ranking+"/5");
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
	// The wait runs on scaled time, so it stalls while timeScale is 0.
	yield return new WaitForSeconds(3.0f);
	Vector3 rotationVector = transform.rotation.eulerAngles;
    rotationVector.z = 0;
    transform.rotation = Quaternion.Euler(rotationVector);
	righting = false;
	}
}

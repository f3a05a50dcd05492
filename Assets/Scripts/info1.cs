using UnityEngine;

/// <summary>
/// Always shows the buy button and no ownership check, and Update keeps the unlock panel hidden
/// every frame.
/// </summary>
public class info1 : MonoBehaviour {

	public GUIStyle skin3;
	public GUIStyle buy;
	public GameObject ul;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Runs each frame, so anything that shows ul again is undone on the next frame.
		ul.SetActive (false);
	
	}
	void OnGUI ()
	{


		GUI.Button (new Rect (Screen.width * 0.65f, Screen.height * 0.15f, Screen.width * 0.38f, Screen.height * 0.5f), "", skin3);



		GUI.Button (new Rect (Screen.width * 0.77f, Screen.height * 0.72f, Screen.width * 0.2f, Screen.height * 0.1f), "", buy);

	}



}

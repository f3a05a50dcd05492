using UnityEngine;
public class payinit : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		// Subscribe before initialising so the ready callback is not missed.
		Unibiller.onBillerReady += onBillerReady;
		Unibiller.Initialise(null);
	}
	void onBillerReady (UnibillState state)
	{
		Debug.Log("onBillerReady:" + state);
	}
	// Update is called once per frame
	void Update () 
	{
	
	}
}

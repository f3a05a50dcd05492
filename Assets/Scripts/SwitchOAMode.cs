using UnityEngine;

/// <summary>
/// This class switch the CPU racsar obstacle avoidance on and off when it passed throgh some zone.
/// </summary>
public class SwitchOAMode : MonoBehaviour {
	// switch the CPU_Racsar obstacle avoidance on and off.Ture is on, false is off.
	public bool switchUseOaTo;
	// the tag name of the game objects, which can trriger the script.
	public string tagName = "Untagged";

	void  OnTriggerEnter (Collider other){
		// check if the collider is the CPU racsar.
		if (other.gameObject.transform.root.gameObject.tag == tagName)
		{
			AIDriverController aiDriverController = other.gameObject.transform.root.gameObject.GetComponentInChildren<AIDriverController>();
			if(aiDriverController != null){
				aiDriverController.SwitchOaMode (switchUseOaTo);
			}

		 }
	 }
}

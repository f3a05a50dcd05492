using UnityEngine;
using System.Collections;

/// <summary>
/// Rights a flipped CPU car as respawnplayer rights the player, with no reset button.
/// </summary>
public class AIRespawn : MonoBehaviour {
	bool righting;

	void Update ()
	{
		// A roll between 175 and 180 degrees counts as upside down; it is levelled 3 s later.
		if(transform.rotation.eulerAngles.z>175 && transform.rotation.eulerAngles.z<180 && !righting)
		{
			StartCoroutine(levelRollAfterDelay());
		}
	}

	IEnumerator levelRollAfterDelay()
	{
		righting = true;
		yield return new WaitForSeconds (3.0f);
		Vector3 rotationVector = transform.rotation.eulerAngles;
		rotationVector.z = 0;
		transform.rotation = Quaternion.Euler (rotationVector);
		righting = false;
	}
}

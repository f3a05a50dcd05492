using UnityEngine;

/// <summary>
/// Creates a wire sphere where an obstacle avoidance rays should start.
/// </summary>
[ExecuteInEditMode]
public class ViewPointBehaviour : MonoBehaviour {
	private AIDriver aiDriver;
	private AIDriverController aiDriverController;
	

	public void OnDrawGizmos() {
		// Draws only in edit mode.
		if (Application.isPlaying)return;
		// get the AIDriver.
		aiDriver = gameObject.transform.parent.GetComponent<AIDriver>();
		// An AIDriver on the parent takes precedence (green sphere). The AIDriverController is
		// checked only when there is no AIDriver (cyan sphere).
		if(aiDriver != null){
			if(aiDriver.useObstacleAvoidance){
				Gizmos.color = Color.green;
				Gizmos.DrawWireSphere(gameObject.transform.position, 0.1f);
			}
		}else{
			// get the AIDriverController
			aiDriverController = gameObject.transform.parent.GetComponent<AIDriverController>();
			if(aiDriverController != null){
				if(aiDriverController.useObstacleAvoidance){
					Gizmos.color = Color.cyan;
					Gizmos.DrawWireSphere(gameObject.transform.position, 0.1f);
			   	}
			}
		}
		
	}
}

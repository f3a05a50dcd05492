using UnityEngine;

/// <summary>
/// This class prints lines between waypoints of the AI track, only used in the editor.
/// </summary>
[ExecuteInEditMode]
public class ShowWayLines : MonoBehaviour {
	//the pubilc variable told us show the lines or not.
	public bool show;
	// the private variable to storage the AIDriverController.
	private AIDriverController aiDriverController;
	// the color of the way points.
	public Color color = Color.magenta;
	
	public void OnDrawGizmos() {
		// In play mode the lines appear only when show is set; in the editor they always draw.
		if (Application.isPlaying && (!show))return;
		aiDriverController = gameObject.GetComponent("AIDriverController") as AIDriverController;
		var points = aiDriverController.waypoints;
		var last = Vector3.zero;

		foreach (var point in points)
		{
			// Vector3.zero also means "no previous point", so a waypoint exactly at the origin
			// gets no line to the next one.
			if (last != Vector3.zero)
			{
				Debug.DrawLine(last, point.position, color);
			}
			last = point.position;
		}
	}
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Drives a CPU car round the Catmull-Rom path through its waypoints, facing the point it drives to.
/// useObstacleAvoidance is the mode that SwitchOAMode switches and the gizmos show.
/// </summary>
public class AIDriverController : MonoBehaviour {

	public List<Transform> waypoints;
	public bool useObstacleAvoidance;
	// Path points between two waypoints, and the speed in units per second.
	public int slices = 5;
	public float speed = 20f;

	private List<Vector3> path;
	private int current;

	void Start () {
		path = SplineCalculation.NewCatmullRom(waypoints, slices, true);
	}

	void Update () {
		Vector3 target = path[current];
		transform.LookAt(target);
		transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);
		if (transform.position == target)
		{
			current = (current + 1) % path.Count;
		}
	}

	public void SwitchOaMode (bool useOa) {
		useObstacleAvoidance = useOa;
	}
}

/*
 * Drives a car with wheel colliders around a looping route of waypoints. Start lowers the centre
 * of mass and collects the route from the children of a container. Each Update spins the wheel
 * meshes, scales drag with speed, and steers toward the current waypoint. It then estimates engine
 * rpm from the front wheels, shifts gear, and applies torque and steering to the front wheels.
 * Navigation and shifting run before torque is set, so the torque uses this frame's throttle and
 * the newly chosen gear.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class mainmenucar : MonoBehaviour
{
	public WheelCollider FrontLeftWheel;

	public WheelCollider FrontRightWheel;

	public WheelCollider RearRightWheel;

	public WheelCollider RearLeftWheel;

	public Transform FrontLeft;

	public Transform FrontRight;

	public Transform RearLeft;

	public Transform RearRight;

	public float[] GearRatio;

	public int CurrentGear;

	public float EngineTorque = 600f;

	public float MaxEngineRPM = 3000f;

	public float MinEngineRPM = 1000f;

	private float EngineRPM;

	public GameObject waypointContainer;

	private Array waypoints;

	private int currentWaypoint;

	private float inputSteer;

	private float inputTorque;

	public virtual void Start()
	{
		Vector3 centerOfMass = GetComponent<Rigidbody>().centerOfMass;
		// A negative local y places the centre of mass below the body's origin, which makes the
		// car less likely to roll over.
		centerOfMass.y = -0.3f;
		GetComponent<Rigidbody>().centerOfMass = centerOfMass;
		GetWaypoints();
	}

	public virtual void Update()
	{
		// Dividing rpm by 60 gives revolutions per second, and multiplying by 360 gives degrees
		// per second; for example, 120 rpm spins the mesh 720 degrees per second.
		FrontLeft.Rotate(FrontLeftWheel.rpm / 60 * 360 * Time.deltaTime, 0f, 0f);
		FrontRight.Rotate(FrontRightWheel.rpm / 60 * 360 * Time.deltaTime, 0f, 0f);
		RearLeft.Rotate(RearLeftWheel.rpm / 60 * 360 * Time.deltaTime, 0f, 0f);
		RearRight.Rotate(RearRightWheel.rpm / 60 * 360 * Time.deltaTime, 0f, 0f);
		// Drag grows linearly with speed; at 25 units per second it is 0.1.
		GetComponent<Rigidbody>().drag = GetComponent<Rigidbody>().velocity.magnitude / 250;
		NavigateTowardsWaypoint();
		// GearRatio must be non-empty, and CurrentGear must be a valid index into it.
		EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm) / 2 * GearRatio[CurrentGear];
		ShiftGears();
		FrontLeftWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * inputTorque;
		FrontRightWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * inputTorque;
		FrontLeftWheel.steerAngle = 25 * inputSteer;
		FrontRightWheel.steerAngle = 25 * inputSteer;
	}

	public virtual void ShiftGears()
	{
		int appropriateGear;
		// To shift up, the loop picks the lowest gear whose predicted rpm falls below the maximum;
		// if no gear qualifies, the gear stays the same.
		if (!(EngineRPM < MaxEngineRPM))
		{
			appropriateGear = CurrentGear;
			for (int i = 0; i < GearRatio.Length; i++)
			{
				if (!(FrontLeftWheel.rpm * GearRatio[i] >= MaxEngineRPM))
				{
					appropriateGear = i;
					break;
				}
			}
			CurrentGear = appropriateGear;
		}
		if (!(EngineRPM > MinEngineRPM))
		{
			appropriateGear = CurrentGear;
			// To shift down, the loop scans from the highest gear and picks the first one whose
			// predicted rpm stays above the minimum.
			for (int j = GearRatio.Length - 1; j >= 0; j--)
			{
				if (!(FrontLeftWheel.rpm * GearRatio[j] <= MinEngineRPM))
				{
					appropriateGear = j;
					break;
				}
			}
			CurrentGear = appropriateGear;
		}
	}

	public virtual void GetWaypoints()
	{
		// The result includes the container's own transform, which the check below excludes;
		// hierarchy order sets the route order.
		Array potentialWaypoints = (Array)waypointContainer.GetComponentsInChildren(typeof(Transform));
		waypoints = new Array();
		IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(potentialWaypoints);
		while (enumerator.MoveNext())
		{
			Transform potentialWaypoint = (Transform)enumerator.Current;
			if (potentialWaypoint != waypointContainer.transform)
			{
				waypoints[waypoints.length] = potentialWaypoint;
				UnityRuntimeServices.Update(enumerator, potentialWaypoint);
			}
		}
	}

	public virtual void NavigateTowardsWaypoint()
	{
		Transform target = (Transform)waypoints[currentWaypoint];
		// The target is flattened to the car's height, so a height difference does not affect
		// steering.
		Vector3 targetPosition = new Vector3(target.position.x, transform.position.y, target.position.z);
		Vector3 relativeWaypointPosition = transform.InverseTransformPoint(targetPosition);
		// This is x divided by the distance, which lies between -1 and 1 and is the sine of the
		// bearing to the target.
		inputSteer = relativeWaypointPosition.x / relativeWaypointPosition.magnitude;
		// Throttle is applied only when the absolute steer is below 0.5. For example, with a steer
		// of 0.4 the forward part is about 0.917, giving a torque input of about 0.517.
		inputTorque = ((!(Mathf.Abs(inputSteer) < 0.5f)) ? 0f : (relativeWaypointPosition.z / relativeWaypointPosition.magnitude - Mathf.Abs(inputSteer)));
		// The car advances to the next waypoint within 20 units and wraps back to the first one
		// after the last.
		if (!(relativeWaypointPosition.magnitude >= 20f))
		{
			currentWaypoint++;
			if (currentWaypoint >= waypoints.length)
			{
				currentWaypoint = 0;
			}
		}
	}

	public virtual void Main()
	{
	}
}

using UnityEngine;

/// <summary>
/// The player's car, driven through its two front wheels. It gives no torque until the countdown
/// sets go; VehicleGUI reads currentGear, motorRPM and speed.
/// </summary>
public class VehicleControl : MonoBehaviour {

	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	public float[] GearRatio;
	public float EngineTorque = 600f;
	public float MaxEngineRPM = 3000f;
	public float MinEngineRPM = 1000f;
	public bool go;
	public int currentGear;
	public float motorRPM;
	public float speed;

	private int gear;

	void Update () {
		// Rigidbody speed is in m/s; the GUI labels it KM/H.
		speed = GetComponent<Rigidbody>().velocity.magnitude * 3.6f;
		float wheelRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm) / 2;
		motorRPM = wheelRPM * GearRatio[gear];
		if (motorRPM >= MaxEngineRPM && gear < GearRatio.Length - 1)
		{
			gear++;
		}
		else if (motorRPM <= MinEngineRPM && gear > 0)
		{
			gear--;
		}
		// Forward gears count from 1; 0 while the wheels turn backwards, which the GUI shows as R.
		currentGear = wheelRPM < 0 ? 0 : gear + 1;
		float throttle = go ? Input.GetAxis("Vertical") : 0;
		float steer = go ? Input.GetAxis("Horizontal") : 0;
		FrontLeftWheel.motorTorque = EngineTorque / GearRatio[gear] * throttle;
		FrontRightWheel.motorTorque = EngineTorque / GearRatio[gear] * throttle;
		FrontLeftWheel.steerAngle = 25 * steer;
		FrontRightWheel.steerAngle = 25 * steer;
	}
}

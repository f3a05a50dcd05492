using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a fresh engine: no scene, prefs, time, input or purchases.</summary>
public abstract class GameTest
{
	protected GameTest()
	{
		Host.Reset();
	}

	/// <summary>Adds the script, with each unset GameObject and GUIStyle field given a new one, as a scene would.</summary>
	protected static T Build<T>(GameObject on = null) where T : Component, new()
	{
		return Host.Fill((on ?? new GameObject(typeof(T).Name)).AddComponent<T>());
	}

	/// <summary>The player's car as a race scene holds it: named Car, tagged car, with its wheels and gauge.</summary>
	protected static VehicleControl PlayerCar()
	{
		GameObject car = new GameObject("Car");
		car.tag = "car";
		car.AddComponent<Rigidbody>();
		car.AddComponent<Collider>();
		VehicleControl vc = car.AddComponent<VehicleControl>();
		vc.FrontLeftWheel = new GameObject("FrontLeftWheel").AddComponent<WheelCollider>();
		vc.FrontRightWheel = new GameObject("FrontRightWheel").AddComponent<WheelCollider>();
		vc.GearRatio = new float[] { 4, 2, 1 };
		Build<VehicleGUI>(car);
		return vc;
	}

	protected static void Wheels(VehicleControl car, float rpm)
	{
		car.FrontLeftWheel.rpm = car.FrontRightWheel.rpm = rpm;
	}

	/// <summary>A click at a point given as fractions of the screen.</summary>
	protected static void Click(float fx, float fy)
	{
		Host.Click(fx * Screen.width, fy * Screen.height);
	}

	protected static string[] Labels()
	{
		return Host.drawn.Where(d => d.kind == "Label").Select(d => d.text).ToArray();
	}

	protected static void AssertAsked(string id)
	{
		Assert.Contains("Unibiller: purchase of " + id + " asked for; not paid", Host.log);
	}
}

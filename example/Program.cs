// The start: this program plays the engine's part. It builds the objects each scene would hold, with
// their inspector fields set, runs frames, clicks the buttons a player would click and delivers the
// gate entries that the physics would, and prints what the game logs and shows.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

static class Program
{
	static T Add<T>(string name, GameObject parent = null) where T : Component, new()
	{
		var o = new GameObject(name);
		if (parent != null) o.transform.parent = parent.transform;
		return o.AddComponent<T>();
	}

	static void Main()
	{
		// LoadLevel may open only the scenes named here.
		Host.scenes = new List<string> { "mainmenu", "Car Select", "levels", "CREDITS", "level3" };

		Console.WriteLine("== mainmenu");
		// homepage goes on the object that holds the AudioSource, because its audio member looks
		// for one on its own object.
		var home = Add<AudioSource>("homepage").gameObject.AddComponent<homepage>();
		Host.Fill(home);
		Add<payinit>("payinit");
		Add<purchase>("purchase");
		Add<disable>("disable");
		Add<playerprefs>("playerprefs");
		Host.Frame();
		Console.WriteLine("music playing: " + home.audio.isPlaying + ", sounds icon shown: " + home.sounds.activeSelf);
		home.play();
		Host.Frame();

		Console.WriteLine("== " + Application.loadedLevelName);
		var cars = Host.Objects("car", 25);
		// Only one car is shown at a time. right and left move which one, and the select step
		// reads the one shown.
		cars.Skip(1).ToList().ForEach(c => c.SetActive(false));
		var chg = Add<change>("change");
		chg.gods = cars.ToArray();
		// This is the last index of the 25 cars. right does nothing past it.
		chg.max = 24;
		Host.Fill(chg);
		var sc = Add<selectcar>("selectcar");
		Host.Wire(sc, "car", cars);
		Host.Frame();
		chg.right();
		Console.WriteLine("shown: " + cars.First(c => c.activeSelf).name + "; select");
		sc.select();
		Host.Frame();
		chg.left();
		Console.WriteLine("shown: " + cars.First(c => c.activeSelf).name + "; select");
		sc.select();
		Host.Frame();

		// The level select scene holds no script of the game's: the host loads level 3 as its button would.
		Console.WriteLine("== " + Application.loadedLevelName + ": level 3 chosen");
		Application.LoadLevel("level3");
		Host.Frame();
		// The 25 cars the camera can follow are all named Car; the one "car1" names stays active.
		var targets = Enumerable.Range(1, 25).Select(i => new GameObject("Car")).ToList();
		GameObject player = targets[0];
		player.tag = "car";
		var body = player.AddComponent<Rigidbody>();
		// This collider is what each gate receives in OnTriggerEnter below.
		var collider = player.AddComponent<Collider>();
		var vc = player.AddComponent<VehicleControl>();
		vc.FrontLeftWheel = Add<WheelCollider>("FrontLeftWheel", player);
		vc.FrontRightWheel = Add<WheelCollider>("FrontRightWheel", player);
		vc.GearRatio = new float[] { 4.3f, 2.5f, 1.7f, 1.3f, 1.0f };
		player.AddComponent<VehicleGUI>();
		var cam = Add<camerafollow>("Main Camera");
		Host.Wire(cam, "target", targets);

		var timer = Add<level3timer>("timer");
		timer.time1 = 5;
		timer.text = new GameObject("text");
		Host.Wire(timer, "sprite", Host.Objects("sprite", 6));
		var wa1 = Add<checkwa1>("checkwa1");
		wa1.cw1 = Add<checkwa2>("checkwa2");
		wa1.cw2 = Add<checkwa3>("checkwa3");
		wa1.cw3 = Add<checkwa4>("checkwa4");
		var lap = player.AddComponent<level3lap>();
		lap.r1 = Add<Rank2>("Rank2");
		lap.r1.ranking = 1;
		lap.m1 = wa1;
		lap.m2 = wa1.cw1;
		lap.m3 = wa1.cw2;
		lap.m4 = wa1.cw3;
		Host.Fill(lap);
		lap.gameover.SetActive(false);
		lap.canvas.SetActive(false);

		var loop = new List<Transform>();
		foreach (var corner in new[] { new Vector3(0, 0, 0), new Vector3(100, 0, 0), new Vector3(100, 0, 100), new Vector3(0, 0, 100) })
		{
			loop.Add(new GameObject("waypoint").transform);
			loop[loop.Count - 1].position = corner;
		}
		var cpu = new[] { "Sun Black", "Vice Red", "Ai Blue", "Tsunami Green" }.Select((name, i) =>
		{
			var driver = Add<AIDriver>(name);
			driver.speed = 16 + 2 * i;
			driver.waypoints = loop;
			// The drivers and their respawns wait, switched off, until the countdown ends and
			// turns them on.
			driver.enabled = false;
			driver.gameObject.AddComponent<AIRespawn>().enabled = false;
			return driver;
		}).ToList();

		Console.WriteLine("countdown");
		// 75 frames × 0.1 s = 7.5 s, which is just long enough for the countdown to release the
		// cars.
		Host.Frames(75, 0.1f);
		Console.WriteLine("text shown: " + timer.text.activeSelf + ", player released: " + vc.go + ", CPU drivers on: " + cpu.All(d => d.enabled));

		Host.Axis("Vertical", 1);
		// With no physics running, the host sets the speed and wheel rpm that the car and gauge
		// read. 25 m/s shows as 90 km/h.
		body.velocity = new Vector3(0, 0, 25);
		vc.FrontLeftWheel.rpm = vc.FrontRightWheel.rpm = 500;
		foreach (int n in Enumerable.Range(1, 3))
		{
			// Three laps of the four gates, starting with the start gate. Each gate moves the car
			// 50 along z, so the camera has something to follow.
			foreach (Component gate in new Component[] { wa1, wa1.cw1, wa1.cw2, wa1.cw3 })
			{
				player.transform.position += new Vector3(0, 0, 50);
				gate.gameObject.SendMessage("OnTriggerEnter", collider);
				Host.Frames(10, 0.1f);
			}
			string[] labels = Host.drawn.Where(d => d.kind == "Label").Select(d => d.text).ToArray();
			Console.WriteLine("HUD: " + string.Join(" ", labels) + "; camera at " + cam.transform.position + ", player at " + player.transform.position);
			Console.WriteLine("CPU cars at " + string.Join(" ", cpu.Select(d => d.transform.position)));
		}
		Console.WriteLine("game over shown: " + lap.gameover.activeSelf + ", time scale " + Time.timeScale);
	}
}

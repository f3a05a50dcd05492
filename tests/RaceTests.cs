using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests : GameTest
{
	[Fact]
	public void TheCameraShowsOnlyTheChosenCarAndEasesInBehindIt()
	{
		// A saved value of 3 picks the third target, index 2, and hides the rest.
		PlayerPrefs.SetInt("car1", 3);
		List<GameObject> targets = Host.Objects("target", 25);
		camerafollow cam = Build<camerafollow>();
		Host.Wire(cam, "target", targets);
		Transform car = targets[2].transform;
		car.position = new Vector3(10, 2, 20);
		car.rotation = Quaternion.Euler(0, 90, 0);
		Host.Frame(0.1f);
		Assert.Equal(new[] { targets[2] }, targets.Where(t => t.activeSelf));
		Vector3 offset = car.position - cam.transform.position;
		Assert.Equal(1.4f, cam.transform.position.y, 4);
		Assert.Equal(10, new Vector3(offset.x, 0, offset.z).magnitude, 4);
		// The camera eases in: after 0.1 s its yaw is 27°, not yet the car's 90°.
		Assert.Equal(27, cam.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void WithNoSavedCarTheTargetsStayAsTheSceneHadThem()
	{
		List<GameObject> targets = Host.Objects("target", 25);
		targets[4].SetActive(false);
		Host.Wire(Build<camerafollow>(), "target", targets);
		Host.Frame();
		Assert.Equal(new[] { targets[4] }, targets.Where(t => !t.activeSelf));
	}

	static AIDriver Cpu(string name, List<Transform> waypoints = null)
	{
		AIDriver driver = new GameObject(name).AddComponent<AIDriver>();
		driver.waypoints = waypoints;
		driver.enabled = false;
		driver.gameObject.AddComponent<AIRespawn>().enabled = false;
		return driver;
	}

	static bool Released(VehicleControl car, IEnumerable<AIDriver> cpu)
	{
		return car.go && cpu.All(d => d.enabled && d.GetComponent<AIRespawn>().enabled);
	}

	[Fact]
	public void TheCountdownShowsEachSpriteASecondApartThenReleasesTheCars()
	{
		VehicleControl car = PlayerCar();
		List<AIDriver> cpu = new[] { "Sun Black", "Vice Red", "Ai Blue", "Tsunami Green" }.Select(n => Cpu(n)).ToList();
		level3timer timer = Build<level3timer>();
		timer.time1 = 5;
		GameObject[] sprites = { timer.sprite1, timer.sprite2, timer.sprite3, timer.sprite4, timer.sprite5, timer.sprite6 };
		// The half-second offset makes each check below fall between two sprite changes, not on
		// one.
		Host.Frame(0.5f);
		foreach (GameObject sprite in sprites)
		{
			Host.Frame(1);
			Assert.Equal(new[] { sprite }, sprites.Where(s => s.activeSelf));
		}
		Assert.True(timer.text.activeSelf);
		Assert.False(car.go || cpu.Any(d => d.enabled));
		// 0.5 + 6 × 1 + 1 = 7.5 s until release.
		Host.Frame(1);
		Assert.False(timer.text.activeSelf);
		Assert.True(Released(car, cpu));
	}

	[Fact]
	public void Level4TimerReleasesItsOwnFourCars()
	{
		VehicleControl car = PlayerCar();
		List<AIDriver> cpu = new[] { "Vice White", "GT USA", "Red Bullet", "Tsunami Orange" }.Select(n => Cpu(n)).ToList();
		Build<level4timer>().time1 = 0;
		// With time1 at 0 the cars stay held through two 1 s frames and go on the third.
		Host.Frames(2, 1);
		Assert.False(car.go);
		Host.Frame(1);
		Assert.True(Released(car, cpu));
	}

	// A lap system on the player's car with its gates in order, the start gate first, and ranking 2.
	static (MonoBehaviour, Component[]) Laps(string system, GameObject car)
	{
		if (system == "LapSystem")
		{
			LapSystem lap = Build<LapSystem>(car);
			lap.chk1 = Build<setCheckpoint>();
			lap.chk1.chk2 = lap.chk2 = Build<checkpoint2>();
			lap.chk1.chk3 = lap.chk3 = Build<checkpoint3>();
			(lap.r1 = Build<Rank>()).ranking = 2;
			return (lap, new Component[] { lap.chk1, lap.chk2, lap.chk3 });
		}
		if (system == "level2lap")
		{
			level2lap lap = Build<level2lap>(car);
			lap.c1 = Build<check1>();
			lap.c1.ck2 = lap.c2 = Build<check2>();
			lap.c1.ck3 = lap.c3 = Build<check3>();
			lap.c1.ck4 = lap.c4 = Build<check4>();
			lap.c1.ck5 = lap.c5 = Build<check5>();
			(lap.r1 = Build<Rank1>()).ranking = 2;
			return (lap, new Component[] { lap.c1, lap.c2, lap.c3, lap.c4, lap.c5 });
		}
		level3lap lap3 = Build<level3lap>(car);
		lap3.m1 = Build<checkwa1>();
		lap3.m1.cw1 = lap3.m2 = Build<checkwa2>();
		lap3.m1.cw2 = lap3.m3 = Build<checkwa3>();
		lap3.m1.cw3 = lap3.m4 = Build<checkwa4>();
		(lap3.r1 = Build<Rank2>()).ranking = 2;
		return (lap3, new Component[] { lap3.m1, lap3.m2, lap3.m3, lap3.m4 });
	}

	static void Pass(VehicleControl car, IEnumerable<Component> gates)
	{
		foreach (Component gate in gates)
		{
			gate.gameObject.SendMessage("OnTriggerEnter", car.GetComponent<Collider>());
			Host.Frame();
		}
	}

	static string[] Hud()
	{
		// The HUD labels start at "Lap". The gauge's labels come before it.
		return Labels().SkipWhile(l => l != "Lap").ToArray();
	}

	[Theory]
	[InlineData("LapSystem", "3")]
	[InlineData("level2lap", "4")]
	[InlineData("level3lap", "5")]
	public void ALapCountsForTheGatesPassedAfterTheStartAndThreeLapsEndTheRace(string system, string cars)
	{
		VehicleControl car = PlayerCar();
		(MonoBehaviour lap, Component[] gates) = Laps(system, car.gameObject);
		GameObject gameover = (GameObject)lap.GetType().GetField("gameover").GetValue(lap);
		gameover.SetActive(false);
		Host.Frame();
		// The total after the slash is the racer count of each level.
		Assert.Equal(new[] { "Lap", "1/3", "Rank", "2/" + cars }, Hud());
		// The lap turns only on the last gate. Passing it before the start gate leaves lap 1,
		// while passing it after the middle gates again makes lap 2.
		Pass(car, gates.Skip(1).Append(gates[0]));
		Assert.Equal("1/3", Hud()[1]);
		Pass(car, gates.Skip(1).SkipLast(1));
		Assert.Equal("1/3", Hud()[1]);
		Pass(car, gates.TakeLast(1));
		Assert.Equal("2/3", Hud()[1]);
		Pass(car, gates);
		Assert.Equal("3/3", Hud()[1]);
		Assert.False(gameover.activeSelf);
		// A fourth full lap ends the race: game over shows, the gauge stops, time stops and no
		// label is drawn.
		Pass(car, gates);
		Assert.True(gameover.activeSelf);
		Assert.False(car.GetComponent<VehicleGUI>().enabled);
		Assert.Equal(0, Time.timeScale);
		Assert.Empty(Labels());
	}

	static void Roll(Component car, float z)
	{
		car.transform.rotation = Quaternion.Euler(10, 30, z);
	}

	static void AssertRoll(Component car, float z)
	{
		Vector3 e = car.transform.eulerAngles;
		// Levelling sets only z to 0 and keeps x at 10 and y at 30.
		Assert.Equal(new Vector3(10, 30, z), e);
	}

	[Theory]
	[InlineData("LapSystem")]
	[InlineData("level2lap")]
	[InlineData("level3lap")]
	[InlineData("respawnplayer")]
	[InlineData("AIRespawn")]
	public void AFlippedCarIsLevelledThreeSecondsLaterOrAtOnceByItsButtons(string system)
	{
		VehicleControl car = PlayerCar();
		if (system == "respawnplayer") Build<respawnplayer>(car.gameObject);
		else if (system == "AIRespawn") car.gameObject.AddComponent<AIRespawn>();
		else Laps(system, car.gameObject);
		Roll(car, 170);
		Host.Frames(4, 1);
		// A roll of 170° does not count as flipped.
		AssertRoll(car, 170);
		Roll(car, 178);
		Host.Frames(3, 1);
		AssertRoll(car, 178);
		// 178° counts as flipped. The car is levelled on the frame after 3 s have passed, not at 3
		// s.
		Host.Frame(1);
		AssertRoll(car, 0);
		// AIRespawn has no buttons, and respawnplayer below has no joystick key.
		if (system == "AIRespawn") return;
		Roll(car, 178);
		Click(0.94f, 0.08f);
		Host.Frame(0.1f);
		AssertRoll(car, 0);
		if (system == "respawnplayer") return;
		Roll(car, 178);
		Host.Press(KeyCode.JoystickButton1);
		Host.Frame(0.1f);
		AssertRoll(car, 0);
	}

	[Fact]
	public void TheScoreFollowsTheRanking()
	{
		GetScore score = Build<GetScore>();
		score.r1 = Build<Rank>();
		score.r1.cars[0] = 7;
		// Each score is cars[0] = 7 plus 1000, 800 or 500 for ranks 1 to 3.
		foreach ((int rank, int points) in new[] { (1, 1007), (2, 807), (3, 507) })
		{
			score.r1.ranking = rank;
			Host.Frame();
			Assert.Equal(points, score.score1);
		}
	}

	static float Needle()
	{
		Matrix4x4 m = Host.drawn.Single(d => d.kind == "Texture").matrix;
		// This reads the rotation angle back from the GUI matrix: m10 / m00 = sin / cos.
		return Mathf.Atan2(m.m10, m.m00) * Mathf.Rad2Deg;
	}

	[Fact]
	public void TheGaugeShowsTheNeedleGearOrNAndRAndTheSpeed()
	{
		VehicleControl car = PlayerCar();
		Host.Frame();
		Assert.Equal(new[] { "N", "000", "0", "KM/H" }, Labels().Skip(1));
		Assert.Equal(-175, Needle(), 3);
		car.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 10);
		Wheels(car, 500);
		Host.Frame();
		// 10 m/s × 3.6 = 36 km/h.
		Assert.Equal(new[] { "1", "000", "36", "KM/H" }, Labels().Skip(1));
		Assert.Equal(-75, Needle(), 3);
		Wheels(car, -50);
		Host.Frame();
		// Negative wheel rpm puts the gauge in gear 0, drawn as R.
		Assert.Equal("R", Labels()[1]);
		Wheels(car, 2000);
		Host.Frame();
		Assert.Equal(90, Needle(), 3);
	}

	[Fact]
	public void OnFireTvTheGaugeHasItsOwnLayout()
	{
		Host.deviceModel = "Amazon AFTM";
		PlayerCar();
		Host.Frame();
		Assert.Equal(175, Host.drawn.Single(d => d.text == "N").rect.x);
	}

	[Fact]
	public void TheCarGivesNoTorqueBeforeGoThenReportsSpeedGearAndRpm()
	{
		VehicleControl car = PlayerCar();
		Host.Axis("Vertical", 1);
		Host.Axis("Horizontal", -0.5f);
		Host.Frame();
		Assert.Equal(0, car.FrontLeftWheel.motorTorque);
		// Before go, neither throttle nor steering reaches the wheels.
		Assert.Equal(0, car.FrontRightWheel.steerAngle);
		car.go = true;
		car.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 20);
		Wheels(car, 500);
		Host.Frame();
		Assert.Equal(72, car.speed, 3);
		Assert.Equal(2000, car.motorRPM);
		Assert.Equal(1, car.currentGear);
		Assert.Equal(150, car.FrontRightWheel.motorTorque);
		// −0.5 steer input × 25 = −12.5°.
		Assert.Equal(-12.5f, car.FrontLeftWheel.steerAngle);
		Wheels(car, 5000);
		Host.Frames(3);
		Assert.Equal(3, car.currentGear);
		Assert.Equal(600, car.FrontLeftWheel.motorTorque);
		Wheels(car, -50);
		Host.Frame();
		Assert.Equal(0, car.currentGear);
	}

	[Fact]
	public void AReleasedCpuCarDrivesTheSplineThroughItsWaypoints()
	{
		PlayerCar();
		List<Transform> waypoints = new[] { new Vector3(0, 0, 0), new Vector3(40, 0, 0), new Vector3(40, 0, 40), new Vector3(0, 0, 40) }
			.Select(p => { Transform w = new GameObject("waypoint").transform; w.position = p; return w; }).ToList();
		List<AIDriver> cpu = new[] { "Sun Black", "Vice Red", "Ai Blue", "Tsunami Green" }.Select(n => Cpu(n, waypoints)).ToList();
		cpu[0].speed = 10;
		Build<level3timer>().time1 = 0;
		Host.Frames(20, 0.1f);
		// After 2 s the car is still held on the first waypoint.
		Assert.Equal(Vector3.zero, cpu[0].transform.position);
		var passed = new List<Vector3>();
		for (int i = 0; i < 200; i++)
		{
			Host.Frame(0.1f);
			passed.Add(cpu[0].transform.position);
			// The car faces the direction it moved in on that frame.
			if (i == 2) Assert.Equal(passed[2] - passed[1], cpu[0].transform.rotation * Vector3.forward);
		}
		Assert.Contains(waypoints[1].position, passed);
		Assert.Contains(waypoints[2].position, passed);
		Assert.Contains(waypoints[3].position, passed);
	}
}

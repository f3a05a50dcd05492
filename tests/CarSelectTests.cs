using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class CarSelectTests : GameTest
{
	// The key each info panel reads for its car: info1 has none, info2 reads car5, and so on.
	static readonly string[] PanelKeys = new string[] { null }.Concat(Enumerable.Range(5, 20).Concat(new[] { 0, 2, 3, 4 }).Select(n => "car" + n)).ToArray();

	// The 25 showroom cars, the first shown.
	static List<GameObject> Cars()
	{
		List<GameObject> cars = Host.Objects("car", 25);
		cars.Skip(1).ToList().ForEach(c => c.SetActive(false));
		return cars;
	}

	static void Show(List<GameObject> cars, int index)
	{
		// Hiding every car first leaves exactly one active.
		cars.ForEach(c => c.SetActive(false));
		cars[index].SetActive(true);
	}

	static change Showroom(List<GameObject> cars)
	{
		change chg = Build<change>();
		chg.gods = cars.ToArray();
		chg.max = 24;
		return chg;
	}

	static selectcar Garage(List<GameObject> cars)
	{
		selectcar sc = Build<selectcar>();
		Host.Wire(sc, "car", cars);
		return sc;
	}

	[Fact]
	public void LeftAndRightStepThroughTheCarsAndUnlockAsksForAllCars()
	{
		new GameObject("store").AddComponent<payinit>();
		List<GameObject> cars = Cars();
		change chg = Showroom(cars);
		Host.Frame();
		chg.right();
		chg.right();
		Assert.Equal(new[] { cars[2] }, cars.Where(c => c.activeSelf));
		chg.left();
		Assert.Equal(new[] { cars[1] }, cars.Where(c => c.activeSelf));
		chg.unlock();
		AssertAsked("589875916");
		Assert.True(chg.ul.activeSelf);
		// Owning car30 hides the unlock button on the next frame.
		PlayerPrefs.SetInt("car30", 1);
		Host.Frame();
		Assert.False(chg.ul.activeSelf);
	}

	[Fact]
	public void RightAtTheLastCarAndLeftAtTheFirstLeaveTheCarShown()
	{
		List<GameObject> cars = Cars();
		change chg = Showroom(cars);
		Host.Frame();
		chg.left();
		Assert.Equal(new[] { cars[0] }, cars.Where(c => c.activeSelf));
		Show(cars, 24);
		chg.right();
		Assert.Equal(new[] { cars[24] }, cars.Where(c => c.activeSelf));
	}

	[Fact]
	public void TheFirstCarAlwaysSelects()
	{
		selectcar sc = Garage(Cars());
		Host.Frame();
		sc.select();
		Assert.Equal(1, PlayerPrefs.GetInt("car1"));
		Assert.Equal("levels", Application.loadedLevelName);
	}

	[Fact]
	public void ALockedCarAsksForItsItemUntilThePurchaseCompletes()
	{
		new GameObject("store").AddComponent<payinit>().gameObject.AddComponent<purchase>();
		List<GameObject> cars = Cars();
		selectcar sc = Garage(cars);
		Host.Frame();
		Show(cars, 2);
		sc.select();
		AssertAsked("1255291273");
		Assert.Equal(0, PlayerPrefs.GetInt("car1"));
		Assert.Equal("", Application.loadedLevelName);
		// Item 1 sets car2 (see the purchase test in MainMenuTests), which opens showroom car 2.
		// Its target number is 8, not 3.
		Unibiller.ConfirmPurchase(Unibiller.AllNonConsumablePurchasableItems[1]);
		sc.select();
		Assert.Equal(8, PlayerPrefs.GetInt("car1"));
		Assert.Equal("levels", Application.loadedLevelName);
	}

	[Fact]
	public void TheAllCarsPackOpensEveryCarEachToItsOwnTargetAndEveryPanel()
	{
		PlayerPrefs.SetInt("car25", 1);
		List<GameObject> cars = Cars();
		selectcar sc = Garage(cars);
		Host.Frame();
		var chosen = new List<int>();
		for (int i = 0; i < 25; i++)
		{
			Show(cars, i);
			sc.select();
			chosen.Add(PlayerPrefs.GetInt("car1"));
		}
		// The cars map onto the targets 1 to 25 out of order, so the values are sorted before
		// comparing.
		Assert.Equal(Enumerable.Range(1, 25), chosen.OrderBy(n => n));
		Assert.DoesNotContain(Host.log, l => l.StartsWith("Unibiller"));
		for (int n = 2; n <= 25; n++) Assert.True(PanelShowsBuy(n));
	}

	[Fact]
	public void EachInfoPanelShowsBuyWhenItsCarIsOwnedElseTheLock()
	{
		Assert.True(PanelShowsBuy(1));
		for (int n = 2; n <= 25; n++)
		{
			Assert.False(PanelShowsBuy(n));
			PlayerPrefs.SetInt(PanelKeys[n - 1], 1);
			Assert.True(PanelShowsBuy(n));
		}
	}

	// Runs a frame of panel infoN: true when it drew buy and hid ul, false when it drew the lock and showed ul.
	static bool PanelShowsBuy(int n)
	{
		GameObject panel = new GameObject("info" + n);
		// info1 to info25 are 25 separate types in the Game assembly, so each is found by name and
		// added by reflection.
		object script = Host.Fill(typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(Type.GetType("info" + n + ", Game")).Invoke(panel, null));
		GameObject ul = (GameObject)script.GetType().GetField("ul").GetValue(script);
		GUIStyle buy = (GUIStyle)script.GetType().GetField("buy").GetValue(script);
		Host.Frame();
		// Switching the panel off keeps it out of later frames, where the next panel's check reads
		// Host.drawn.
		panel.SetActive(false);
		bool drewBuy = Host.drawn.Any(d => d.style == buy);
		// Each frame shows exactly one of the two: buy drawn with ul hidden, or the lock with ul
		// shown.
		Assert.NotEqual(drewBuy, ul.activeSelf);
		return drewBuy;
	}

	[Fact]
	public void ADragOfMoreThan80PixelsTurnsTheCarAndArmsTheSpin()
	{
		swipe sw = Build<swipe>();
		sw.player = new GameObject("showroom car").transform;
		sw.speed = 100;
		sw.swr = 30;
		Host.Touch(TouchPhase.Began, 500, 300);
		Host.Frame(0.1f);
		// A 50-pixel drag is under 80, so the car does not turn.
		Host.Touch(TouchPhase.Moved, 450, 300);
		Host.Frame(0.1f);
		Assert.Equal(0, sw.player.eulerAngles.y, 3);
		Host.Touch(TouchPhase.Moved, 400, 300);
		Host.Frame(0.1f);
		// These numbers fit speed × 0.1 s = 10° for the drag frame and swr × 0.1 s = 3° for each
		// spin frame after it.
		Assert.Equal(10, sw.player.eulerAngles.y, 3);
		Host.Frame(0.1f);
		Assert.Equal(13, sw.player.eulerAngles.y, 3);
		// The follow-on spin stops once its 5 s have passed.
		Host.Frames(60, 0.1f);
		float y = sw.player.eulerAngles.y;
		Host.Frame(0.1f);
		Assert.Equal(y, sw.player.eulerAngles.y, 3);
	}

	[Fact]
	public void KeysTurnSpeedAndResetTheShowroomCar()
	{
		swipe3 s3 = Build<swipe3>();
		Transform car = s3.player = new GameObject("showroom car").transform;
		s3.speed = 100;
		s3.swr = 30;
		// Each step's angle is the total after its frame. With no key the car keeps turning, and Y
		// sets it back to 0.
		foreach (var step in new (KeyCode?, float)[] { (KeyCode.A, 10), (KeyCode.S, 16), (KeyCode.D, 9), (null, 6), (KeyCode.Y, 0) })
		{
			if (step.Item1 != null) Host.Press(step.Item1.Value);
			Host.Frame(0.1f);
			Assert.Equal(step.Item2, car.eulerAngles.y, 3);
		}
	}

	[Fact]
	public void TheShowroomCarSteersTowardItsWaypointsAndShiftsGears()
	{
		GameObject car = new GameObject("showroom car");
		car.AddComponent<Rigidbody>();
		mainmenucar mc = car.AddComponent<mainmenucar>();
		mc.FrontLeftWheel = new GameObject().AddComponent<WheelCollider>();
		mc.FrontRightWheel = new GameObject().AddComponent<WheelCollider>();
		mc.RearLeftWheel = mc.RearRightWheel = new GameObject().AddComponent<WheelCollider>();
		mc.FrontLeft = mc.FrontRight = mc.RearLeft = mc.RearRight = new GameObject().transform;
		mc.GearRatio = new float[] { 4, 2, 1 };
		mc.waypointContainer = new GameObject("waypoints");
		foreach (Vector3 p in new[] { new Vector3(0, 0, 10), new Vector3(-100, 0, 100), new Vector3(100, 0, 100) })
		{
			Transform w = new GameObject("waypoint").transform;
			w.position = p;
			w.parent = mc.waypointContainer.transform;
			// The waypoint on the left is switched off, so the car passes over it.
			w.gameObject.SetActive(p.x >= 0);
		}
		Host.Frame();
		Assert.Equal(150, mc.FrontLeftWheel.motorTorque, 3);
		Assert.Equal(0, mc.FrontLeftWheel.steerAngle, 3);
		mc.FrontLeftWheel.rpm = mc.FrontRightWheel.rpm = 1000;
		Host.Frame();
		Assert.Equal(1, mc.CurrentGear);
		Assert.Equal(0, mc.FrontLeftWheel.motorTorque, 3);
		// 25 × √0.5: the next active waypoint lies 45° off the car's heading.
		Assert.Equal(25 * (float)Math.Sqrt(0.5), mc.FrontRightWheel.steerAngle, 3);
	}
}

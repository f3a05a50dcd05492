using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PauseAndCreditsTests : GameTest
{
	[Fact]
	public void EscapePausesAndResumesAndHomeAndRestartLoadTheirLevels()
	{
		Host.scenes = new List<string> { "mainmenu", "level3" };
		Application.LoadLevel("level3");
		Host.Frame();
		PauseMenu4 menu = Build<PauseMenu4>();
		Host.Frame();
		Host.Press(KeyCode.Escape);
		Host.Frames(2);
		Assert.Equal(0, Time.timeScale);
		Assert.True(menu.pause2.activeSelf);
		Host.Press(KeyCode.Escape);
		Host.Frames(2);
		Assert.Equal(1, Time.timeScale);
		Assert.False(menu.pause2.activeSelf);
		menu.restart();
		Click(0.05f, 0.05f);
		Click(0.05f, 0.5f);
		Host.Frame();
		// One load from the setup, one from restart() and one from its button.
		Assert.Equal(3, Host.log.Count(l => l == "LoadLevel level3"));
		// Time is stopped first to show that home() sets the time scale back to 1.
		Time.timeScale = 0;
		menu.home();
		Assert.Equal("mainmenu", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void ThePauseButtonsResumeAndGoToTheMenuWithAnAdOnlyWhenNothingWasBought()
	{
		foreach (string bought in new[] { null, "level", "car25", "car30", "ad" })
		{
			// Every case needs empty prefs.
			Host.Reset();
			if (bought != null) PlayerPrefs.SetInt(bought, 1);
			PauseMenu4 menu = Build<PauseMenu4>();
			Click(0.05f, 0.05f);
			Host.Frame();
			Assert.True(menu.paused);
			Click(0.05f, 0.35f);
			Host.Frame();
			Assert.False(menu.paused);
			Click(0.05f, 0.05f);
			Click(0.05f, 0.25f);
			Host.Frame();
			Assert.Equal("mainmenu", Application.loadedLevelName);
			// Owning any of level, car25 or car30, or the ad flag, stops the interstitial.
			Assert.Equal(bought == null, Host.log.Contains("Chartboost: interstitial asked for"));
		}
	}

	[Fact]
	public void TheCamerasTakeTurnsEveryFiveSeconds()
	{
		camchg cams = Build<camchg>();
		GameObject[] all = { cams.cam1, cams.cam2, cams.cam3 };
		// For the first 5 s all three cameras stay on. After that one camera shows every 5 s,
		// cycling back to cam1.
		Host.Frames(5, 1);
		Assert.Equal(all, all.Where(c => c.activeSelf));
		foreach (GameObject cam in new[] { cams.cam1, cams.cam2, cams.cam3, cams.cam1 })
		{
			Host.Frames(5, 1);
			Assert.Equal(new[] { cam }, all.Where(c => c.activeSelf));
		}
	}

	[Fact]
	public void CreditsRunTimeAndEscapeOrBackGoToTheMenu()
	{
		Time.timeScale = 0;
		creditback credits = Build<creditback>();
		Host.Frame();
		Assert.Equal(1, Time.timeScale);
		Host.Press(KeyCode.Escape);
		Host.Frame();
		credits.back();
		// One load from Escape and one from back().
		Assert.Equal(2, Host.log.Count(l => l == "LoadLevel mainmenu"));
	}

	[Fact]
	public void TheMenuButtonLoadsTheMenu()
	{
		Build<mainmenu>();
		Click(0.05f, 0.25f);
		Host.Frame();
		Assert.Equal("mainmenu", Application.loadedLevelName);
	}
}

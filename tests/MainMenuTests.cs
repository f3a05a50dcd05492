using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class MainMenuTests : GameTest
{
	static homepage Home()
	{
		// homepage reads its AudioSource from its own object, so both share one object.
		return Build<homepage>(new GameObject("homepage").AddComponent<AudioSource>().gameObject);
	}

	[Fact]
	public void PlayCreditsAndQuit()
	{
		homepage home = Home();
		Host.Frame();
		home.play();
		Assert.Equal("Car Select", Application.loadedLevelName);
		home.credits();
		Assert.Equal("CREDITS", Application.loadedLevelName);
		home.quit();
		Assert.Contains("Quit", Host.log);
	}

	[Fact]
	public void MusicMutesAndMuteUnmutesAndBothAreSaved()
	{
		homepage home = Home();
		Host.Frame();
		Assert.True(home.audio.isPlaying);
		Assert.True(home.sounds.activeSelf);
		home.music();
		Host.Frame();
		// A volume of 1 means muted and 0 means sound on.
		Assert.Equal(1, PlayerPrefs.GetInt("volume"));
		Assert.False(home.audio.isPlaying);
		Assert.True(home.soundless.activeSelf);
		Assert.False(home.sounds.activeSelf);
		home.mute();
		Host.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("volume"));
		Assert.True(home.audio.isPlaying);
		Assert.True(home.sounds.activeSelf);
	}

	[Fact]
	public void TheSavedVolumeIsReadBackByHomepageAndVolumestop()
	{
		// The volume is saved before the first frame so that both scripts read it when they start.
		PlayerPrefs.SetInt("volume", 1);
		homepage home = Home();
		AudioSource race = new GameObject("race music").AddComponent<AudioSource>();
		race.gameObject.AddComponent<volumestop>();
		Host.Frame();
		Assert.True(home.audio.mute);
		Assert.False(home.audio.isPlaying);
		Assert.True(race.mute);
		PlayerPrefs.SetInt("volume", 0);
		AudioSource next = new GameObject("next scene music").AddComponent<AudioSource>();
		// This source starts muted, to show that volumestop clears mute when the saved volume is
		// 0.
		next.mute = true;
		next.gameObject.AddComponent<volumestop>();
		Host.Frame();
		Assert.False(next.mute);
	}

	[Fact]
	public void HelpAndBackSwapTheMenuAndTheHelp()
	{
		homepage home = Home();
		Host.Frame();
		Assert.False(home.help3.activeSelf);
		home.help();
		Assert.False(home.menu.activeSelf);
		Assert.True(home.help2.activeSelf);
		home.back();
		Assert.True(home.menu.activeSelf);
		Assert.False(home.help2.activeSelf);
		Assert.Null(EventSystem.current.currentSelectedGameObject);
	}

	[Fact]
	public void OnFireTvFocusMovesHelp3StaysAndNoSocialButtonIsDrawn()
	{
		// This device model makes homepage take its other layout: focus moves by EventSystem and
		// no social buttons are drawn.
		Host.deviceModel = "Amazon AFTB";
		homepage home = Home();
		Host.Frame();
		Assert.True(home.help3.activeSelf);
		Assert.Empty(Host.drawn);
		home.help();
		Assert.Same(home.helpback, EventSystem.current.currentSelectedGameObject);
		home.back();
		Assert.Same(home.playback, EventSystem.current.currentSelectedGameObject);
	}

	[Fact]
	public void UpgradeAndRestoreAskTheStoreAndTheLevelPackHidesUpgrade()
	{
		new GameObject("store").AddComponent<payinit>();
		homepage home = Home();
		Host.Frame();
		home.upgrade();
		AssertAsked("644943958");
		home.restore();
		Assert.Contains("Unibiller: restore asked for", Host.log);
		Assert.True(home.upg.activeSelf);
		PlayerPrefs.SetInt("level", 1);
		Host.Frame();
		Assert.False(home.upg.activeSelf);
	}

	[Fact]
	public void EachSocialButtonOpensItsUrl()
	{
		Home();
		Click(0.9f, 0.1f);
		Click(0.75f, 0.1f);
		Click(0.5f, 0.65f);
		Host.Frame();
		Assert.Contains("OpenURL https://twitter.com/examplestudio", Host.log);
		Assert.Contains("OpenURL https://www.facebook.com/examplestudio", Host.log);
		Assert.Contains(Host.log, l => l.StartsWith("OpenURL http://www.amazon.com/"));
	}

	[Fact]
	public void PayinitInitialisesTheStoreWithTheInventory()
	{
		new GameObject("store").AddComponent<payinit>();
		Host.Frame();
		Assert.Contains("onBillerReady:Ready", Host.log);
		// There are 26 items: 25 car items and the level pack.
		Assert.Equal(26, Unibiller.AllNonConsumablePurchasableItems.Length);
	}

	[Fact]
	public void EachItemPurchasedSetsTheFlagItsIndexStandsFor()
	{
		new GameObject("store").AddComponent<payinit>().gameObject.AddComponent<purchase>();
		Host.Frame();
		PurchasableItem[] items = Unibiller.AllNonConsumablePurchasableItems;
		for (int i = 0; i < items.Length; i++)
		{
			Unibiller.ConfirmPurchase(items[i]);
			// Index 0 sets car0, 1 to 23 set car2 to car24, 24 sets car25, and 25 sets level.
			Assert.Equal(1, PlayerPrefs.GetInt(i == 0 ? "car0" : i < 24 ? "car" + (i + 1) : i == 24 ? "car25" : "level"));
		}
		Assert.Contains("Bullet Black has now been purchased 1 times.", Host.log);
	}

	[Fact]
	public void AnUnknownPurchaseSetsNothing()
	{
		new GameObject("store").AddComponent<purchase>();
		Host.Frame();
		Unibiller.ConfirmPurchase(new PurchasableItem { Id = "100", name = "Other" });
		Assert.Contains("Purchase OK: 100", Host.log);
		Assert.All(Enumerable.Range(0, 26).Select(n => "car" + n).Append("level"), key => Assert.Equal(0, PlayerPrefs.GetInt(key)));
	}

	[Fact]
	public void OwningOneCarSetsAd()
	{
		new GameObject("ads").AddComponent<disable>();
		PlayerPrefs.SetInt("car13", 1);
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("ad"));
	}

	[Fact]
	public void EverySingleCarGrantsCar30ButTheAllCarsPackAloneDoesNot()
	{
		new GameObject("bonus").AddComponent<playerprefs>();
		PlayerPrefs.SetInt("car25", 1);
		Host.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("car30"));
		// That is car2 to car24 plus car0. car1 holds the chosen car, not ownership, so it is left
		// out.
		foreach (int n in Enumerable.Range(2, 23).Append(0)) PlayerPrefs.SetInt("car" + n, 1);
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("car30"));
	}
}

/*
 * Checks the menu: Play through the loading screen to the ride scene, the loading screen's
 * ten-second load, More games and Escape, and how often an interstitial is asked for and shown.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
	static void Menu()
	{
		var menu = new GameObject("menu");
		Set(menu.AddComponent<menu>(), "loading_", new GUIStyle { name = "loading_" });
		menu.AddComponent<AdmobBanner>();
		// An empty builder for the ride scene lets a load succeed and be logged as "Loaded level".
		Host.Scenes["Dino_Jungle_patch3"] = () => { };
	}

	[Fact]
	public void PlayHidesTheBannerAndShowsTheLoadingScreenWhoseTapLoadsTheRide()
	{
		Screen.width = 2560;
		Screen.height = 1600;
		Menu();
		Host.Frame();
		Assert.Contains("playads: banner shown", Host.Log);
		Click(1400, 1500);
		Host.Frame();
		Assert.Contains("playads: banner hidden", Host.Log);
		// The screen is 2560×1600, yet the loading button is recorded at 1280×800, so the checked
		// rectangles are in those units.
		Assert.Contains("button loading_ (0, 0, 1280, 800)", Host.Drawn);
		Assert.DoesNotContain("Loaded level", Logged);
		Click(100, 100);
		Assert.Contains("Loaded level Dino_Jungle_patch3", Host.Log);
	}

	[Fact]
	public void TheLoadingScreenLoadsTheRideByItselfAfterTenSeconds()
	{
		Menu();
		Host.Frame();
		Click(700, 750);
		Host.Run(9.9f);
		Assert.DoesNotContain("Loaded level", Logged);
		Host.Run(0.2f);
		Assert.Contains("Loaded level Dino_Jungle_patch3", Host.Log);
	}

	[Fact]
	public void MoreGamesOpensTheStoreAndEscapeQuits()
	{
		Menu();
		Host.Frame();
		Click(400, 750);
		Assert.StartsWith("Application.OpenURL market://search?q=", Host.Log.Last());
		Assert.False(Host.Quit);
		Press(KeyCode.Escape);
		Assert.True(Host.Quit);
	}

	[Fact]
	public void TheInterstitialShowsOnceInARunAcrossScenes()
	{
		// bol_ is static, so the test sets it rather than take whatever an earlier test left.
		AdmobInterstitial.bol_ = 1;
		Host.Scenes["Menu"] = () => new GameObject("menu").AddComponent<AdmobInterstitial>();
		Host.Load("Menu");
		Host.Run(0.1f);
		Host.Load("Menu");
		Host.Run(0.1f);
		Assert.Equal(2, Host.Log.Count(l => l == "playads: interstitial loaded"));
		// Both loads ask for an interstitial, but only the first shows one.
		Assert.Single(Host.Log, "playads: interstitial shown");
	}

	[Fact]
	public void WithAdsSetNoInterstitialIsAskedFor()
	{
		AdmobInterstitial.bol_ = 1;
		PlayerPrefs.SetInt("Ads", 1);
		new GameObject("menu").AddComponent<AdmobInterstitial>();
		Host.Run(0.1f);
		Assert.Empty(Host.Log);
	}
}

/*
 * Runs six pause panels through pausing with Escape, resuming by Escape and by the resume button,
 * and leaving by the menu button. Each step checks the view, time scale, audio, drawn buttons and
 * inter objects. readsAds marks the panels that skip the Heyzap interstitial once the Ads pref is
 * 1.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PauseTests : EngineTest
{
	[Theory]
	[InlineData(typeof(PauseGyroD), true)]
	[InlineData(typeof(PauseGyroS), false)]
	[InlineData(typeof(PauseGyroAutoD), false)]
	[InlineData(typeof(PauseGyroAutoS), false)]
	[InlineData(typeof(PauseWithoutGyroA), false)]
	[InlineData(typeof(PauseWithoutGyroM), true)]
	public void EscapePausesAndHoldsTheViewUntilEscapeOrResumeAndTheMenuButtonLoadsTheMenu(Type pause, bool readsAds)
	{
		Host.Scenes["Menu"] = () => { };
		bool gyro = pause.Name.StartsWith("PauseGyro");
		var camera = new GameObject("Camera");
		var panel = Set(camera.AddComponent(pause), "gp_tex", new Texture { name = "gp_tex", width = 929, height = 498 },
			"resume", new GUIStyle { name = "resume" }, "menu_btn", new GUIStyle { name = "menu_btn" });
		// Only panels with an inter1 field get three inter objects, which must hide while paused.
		var inter = pause.GetField("inter1") == null ? new GameObject[0] : new[] { 1, 2, 3 }.Select(n => new GameObject($"inter{n}")).ToArray();
		for (int n = 0; n < inter.Length; n++) Set(panel, $"inter{n + 1}", inter[n]);
		camera.AddComponent(gyro ? typeof(Gyro_Rotation) : typeof(Drag_Rotation));
		Host.Frame();

		void Paused(bool paused)
		{
			// The device or the drag turns the view by 30 degrees in the next frame, unless the pause holds it.
			float yaw = camera.transform.eulerAngles.y;
			if (gyro) Input.gyro.attitude = Quaternion.Euler(0, yaw + 30, 0);
			else Host.Axes["Mouse X"] = 15;
			Host.Frame();
			Assert.Equal(paused ? yaw : yaw + 30, camera.transform.eulerAngles.y, 3);
			Assert.Equal(paused ? 0 : 1, Time.timeScale);
			Assert.Equal(paused, AudioListener.pause);
			Assert.Equal(paused, Host.Drawn.Contains("button resume (450, 490, 387, 132)"));
			Assert.All(inter, o => Assert.Equal(!paused, o.activeSelf));
		}

		Press(KeyCode.Escape);
		Assert.Contains("Heyzap: interstitial shown", Host.Log);
		Paused(true);
		Press(KeyCode.Escape);
		Paused(false);
		PlayerPrefs.SetInt("Ads", 1);
		Host.Log.Clear();
		Press(KeyCode.Escape);
		Assert.Equal(!readsAds, Host.Log.Contains("Heyzap: interstitial shown"));
		Paused(true);
		// (600, 550) lies inside the resume button at (450, 490, 387, 132).
		Click(600, 550);
		Paused(false);
		Press(KeyCode.Escape);
		Click(600, 400);
		Assert.Contains("Loaded level Menu", Host.Log);
		// Leaving for the menu must undo the pause.
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.DoesNotContain("has no receiver", Logged);
	}
}

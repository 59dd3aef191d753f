// Stand-in for the Android ad plugin class com.example.googleplayplugin.playads, which the game
// reaches through AndroidJavaObject by its class name: no ad network; it keeps and logs what is asked.
using UnityEngine;

namespace com.example.googleplayplugin
{
	public class playads
	{
		bool loaded;

		/// <summary>Asks for an interstitial, which is then loaded.</summary>
		public void playintads(string unitId)
		{
			loaded = true;
			Debug.Log("playads: interstitial loaded");
		}

		public bool isInterstitialLoaded() => loaded;

		public void displayInterstitial()
		{
			if (!loaded) return;
			loaded = false;
			Debug.Log("playads: interstitial shown");
		}

		public void showBanner(string unitId) => Debug.Log("playads: banner shown");
		public void hideBanner() => Debug.Log("playads: banner hidden");
	}
}

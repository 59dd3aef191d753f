// Stand-in for the Heyzap ad service: no ad network; once started, show logs the interstitial
// that it would show.
using UnityEngine;

public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;
	internal static bool started;
	public static void start(string publisherId, int options) => started = true;
}

public static class HZInterstitialAd
{
	public static void show(string tag = "")
	{
		if (HeyzapAds.started) Debug.Log("Heyzap: interstitial shown");
	}
}

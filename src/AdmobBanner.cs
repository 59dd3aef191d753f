using UnityEngine;

/// <summary>
/// Shows the ad plugin's banner from Start, unless "Ads" is stored as nonzero, and hides it on
/// HideBanner.
/// </summary>
public class AdmobBanner : MonoBehaviour
{
	public string BannerUnit_Id = "YOUR_ADMOB_BANNER_UNIT_ID";

	private AndroidJavaObject jo;
	private bool en_hide;

	void Start ()
	{
		if (PlayerPrefs.GetInt ("Ads", 0) == 0) {
			jo = new AndroidJavaObject ("com.example.googleplayplugin.playads");
			jo.Call ("showBanner", BannerUnit_Id);
		}
	}

	void Update ()
	{
		if (PlayerPrefs.GetInt ("Ads", 0) == 0 && en_hide) {
			jo.Call ("hideBanner");
			en_hide = false;
		}
	}

	public void HideBanner ()
	{
		en_hide = true;
	}
}

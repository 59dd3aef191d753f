/*
 * Loads an interstitial ad through an Android Java plugin in Awake and shows it from Update once
 * the plugin reports it ready, skipping both when the saved "Ads" preference is nonzero.
 */
using UnityEngine;


public class AdmobInterstitial : MonoBehaviour 
{
    // MonoBehaviour fields
    static AdmobInterstitial s_Controller;

    // Interstitial fields
    public static string InterUnit_Id="YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
    static AndroidJavaObject jo;

    static int iTime;
    public static int bol_=1;
    void Awake()
    {
		if(PlayerPrefs.GetInt("Ads",0)==0){
        s_Controller = this;
        jo = new AndroidJavaObject("com.example.googleplayplugin.playads");
        jo.Call("playintads", InterUnit_Id);
		}
    }
    void Update () {
	// The preference check runs first, so when "Ads" is nonzero and jo was never created, jo is
	// not touched; bol_ then lets the display call happen once.
	if(PlayerPrefs.GetInt("Ads",0)==0 &&jo.Call<bool>("isInterstitialLoaded")){
			if(bol_!=0){
		bol_=0;
    jo.Call("displayInterstitial");
			}
		}
	}
}

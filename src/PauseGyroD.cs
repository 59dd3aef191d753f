/*
 * Escape toggles a pause overlay that freezes time, mutes audio and sends gyro_disable to this
 * GameObject, showing an interstitial ad first only while the "Ads" preference is 0; resuming or
 * the menu button sends gyro_enable and restores time and audio.
 */
using UnityEngine;
public class PauseGyroD : MonoBehaviour
{
		
		private bool isgp = false;
		private bool en_sound ;
		public Texture gp_tex;

public GUIStyle resume;
public GUIStyle menu_btn;
		float native_width = 1280; 
 float native_height = 800; 
 

    void OnGUI() {
float rx = Screen.width / native_width; 
 float ry = Screen.height / native_height; 
 GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 

		if (isgp == true) {
		// Fixed rect centered on the 1280x800 reference: 176 + 929/2 is about 640 and 151 + 498/2
		// is 400.
		GUI.DrawTexture(new Rect(176,151,929,498),gp_tex);

			if (GUI.Button(new Rect(450,350,387,132),"",menu_btn)) {
				SendMessage ("gyro_enable");
				AudioListener.pause=false;
				Time.timeScale=1;
						Application.LoadLevel ("Menu");
				}
				if (GUI.Button(new Rect(450,490,387,132),"",resume))	{
				SendMessage("gyro_enable");
				
				Time.timeScale=1;
				AudioListener.pause = false;
				isgp=false;
				}
		}

}
void Update(){
// GetKeyDown still fires with timeScale 0, so the same key resumes.
if (Input.GetKeyDown(KeyCode.Escape)){	
					
						if (isgp == true) {
								Time.timeScale = 1;
								AudioListener.pause = false ;
								SendMessage ("gyro_enable");
								isgp = false;
						} else {
			if (PlayerPrefs.GetInt("Ads",0)==0){
				HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
				HZInterstitialAd.show (); 
			}
								SendMessage ("gyro_disable");
								Time.timeScale = 0;
								AudioListener.pause = true ;
								isgp = true;
						}
				}
		

	
		}
}

/*
 * Escape toggles a pause overlay: pausing shows an interstitial ad, sends gyro_disable to this
 * GameObject, hides three assigned objects, freezes time and mutes audio, and resuming undoes each
 * step. While paused, OnGUI draws a centered panel with a menu button and a resume button.
 */
using UnityEngine;
public class PauseGyroAutoD : MonoBehaviour
{
		
		private bool isgp = false;
		private bool en_sound ;
		public Texture gp_tex;

public GUIStyle resume;
public GUIStyle menu_btn;
public GameObject inter1;
public GameObject inter2;
public GameObject inter3;
		float native_width = 1280; 
 float native_height = 800; 
 

    void OnGUI() {
float rx = Screen.width / native_width; 
 float ry = Screen.height / native_height; 
 GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 

		if (isgp == true) {
		// Centers the texture on the 1280x800 reference, e.g. a 400-wide texture starts at x 440.
		GUI.DrawTexture(new Rect(640-gp_tex.width/2,400-gp_tex.height/2,gp_tex.width,gp_tex.height),gp_tex);

			if (GUI.Button(new Rect(450,350,387,132),"",menu_btn)) {
				SendMessage ("gyro_enable");
				inter1.SetActive(true);
				inter2.SetActive(true);
				inter3.SetActive(true);
						// Time scale and audio pause are restored before loading the menu because
						// both are global and outlast the scene change.
						AudioListener.pause=false;
						Time.timeScale = 1;
						Application.LoadLevel ("Menu");
				}
				if (GUI.Button(new Rect(450,490,387,132),"",resume))	{
				SendMessage("gyro_enable");
				Time.timeScale=1;
					inter1.SetActive(true);
					inter2.SetActive(true);
					inter3.SetActive(true);
				AudioListener.pause = false;
				isgp=false;
				}

     }

}
void Update(){
// Update still runs while timeScale is 0, so Escape can unpause.
if (Input.GetKeyDown(KeyCode.Escape)){
					
						if (isgp == true) {
								Time.timeScale = 1;
								AudioListener.pause = false;
								SendMessage ("gyro_enable");
					inter1.SetActive(true);
					inter2.SetActive(true);
					inter3.SetActive(true);
								isgp = false;
						} else {
		
				HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
				HZInterstitialAd.show (); 
								SendMessage ("gyro_disable");
				
					inter1.SetActive(false);
					inter2.SetActive(false);
					inter3.SetActive(false);
								Time.timeScale = 0;
								AudioListener.pause = true;
								isgp = true;
						}
				}

	
		}
}

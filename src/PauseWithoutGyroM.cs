/*
 * Escape pauses or resumes the game. Pausing sends Disable_Rot, sets Time.timeScale to 0 and
 * pauses audio, and it shows an interstitial ad only while the Ads preference is 0. While paused,
 * OnGUI shows gp_tex with Menu and Resume buttons in a scaled 1280x800 layout. Resume or Escape
 * sends Enable_Rot and restores time and audio; Menu does the same and then loads the Menu scene.
 */
using System;
using UnityEngine;
[Serializable]
public class PauseWithoutGyroM : MonoBehaviour
{
	private bool isgp;

	private bool en_sound;

	private float native_width;

	private float native_height;

	public Texture gp_tex;

	public GUIStyle resume;

	public GUIStyle menu_btn;

	public PauseWithoutGyroM()
	{
		this.native_width = 1280;
		this.native_height = 800;
	}

	public virtual void OnGUI()
	{
		float x = Screen.width / this.native_width;
		float y = Screen.height / this.native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(x, y, 1));
		if (this.isgp)
		{
			// The fixed 929x498 rect sits roughly on the layout's centre (640, 400).
			GUI.DrawTexture(new Rect(176, 151, 929, 498), this.gp_tex);
			if (GUI.Button(new Rect(450, 350, 387, 132), string.Empty, this.menu_btn))
			{
				this.gameObject.SendMessage("Enable_Rot");
				AudioListener.pause = false;
				Time.timeScale = 1;
				Application.LoadLevel("Menu");
			}
			if (GUI.Button(new Rect(450, 490, 387, 132), string.Empty, this.resume))
			{
				this.gameObject.SendMessage("Enable_Rot");
				Time.timeScale = 1;
				AudioListener.pause = false;
				this.isgp = false;
			}
		}
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (this.isgp)
			{
				Time.timeScale = 1;
				AudioListener.pause = false;
				this.gameObject.SendMessage("Enable_Rot");
				this.isgp = false;
			}
			else
			{
				// GetInt returns 0 when the Ads key is missing, so ads show until some code stores
				// a non-zero value.
				if (PlayerPrefs.GetInt("Ads", 0) == 0)
				{
					HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
					HZInterstitialAd.show(string.Empty);
				}
				this.gameObject.SendMessage("Disable_Rot");
				Time.timeScale = 0;
				AudioListener.pause = true;
				this.isgp = true;
			}
		}
	}
}

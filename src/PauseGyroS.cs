/*
 * Escape toggles a pause. Entering it shows an interstitial ad, sends gyro_disable to this object,
 * hides inter1 to inter3, stops game time and pauses all audio. While isgp is set, OnGUI shows
 * gp_tex with Menu and Resume buttons in a 1280x800 layout scaled to the screen. Resume or Escape
 * reverses each of these steps, and Menu reverses them and then loads the Menu scene.
 */
using System;
using UnityEngine;
[Serializable]
public class PauseGyroS : MonoBehaviour
{
	private bool isgp;

	private bool en_sound;

	private float native_width;

	private float native_height;

	public Texture gp_tex;

	public GUIStyle resume;

	public GUIStyle menu_btn;

	public GameObject inter1;

	public GameObject inter2;

	public GameObject inter3;

	public PauseGyroS()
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
			// The texture is centred on the layout point (640, 400); for example, a 500x300
			// texture starts at (390, 250).
			GUI.DrawTexture(new Rect(640 - this.gp_tex.width / 2, 400 - this.gp_tex.height / 2, this.gp_tex.width, this.gp_tex.height), this.gp_tex);
			if (GUI.Button(new Rect(450, 350, 387, 132), string.Empty, this.menu_btn))
			{
				this.gameObject.SendMessage("gyro_enable");
				this.inter1.SetActive(true);
				this.inter2.SetActive(true);
				this.inter3.SetActive(true);
				AudioListener.pause = false;
				// Time.timeScale is restored before LoadLevel because the value is global and
				// would otherwise leave the Menu scene frozen.
				Time.timeScale = 1;
				Application.LoadLevel("Menu");
			}
			if (GUI.Button(new Rect(450, 490, 387, 132), string.Empty, this.resume))
			{
				this.gameObject.SendMessage("gyro_enable");
				Time.timeScale = 1;
				this.inter1.SetActive(true);
				this.inter2.SetActive(true);
				this.inter3.SetActive(true);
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
				this.gameObject.SendMessage("gyro_enable");
				this.inter1.SetActive(true);
				this.inter2.SetActive(true);
				this.inter3.SetActive(true);
				this.isgp = false;
			}
			else
			{
				HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
				HZInterstitialAd.show(string.Empty);
				this.gameObject.SendMessage("gyro_disable");
				this.inter1.SetActive(false);
				this.inter2.SetActive(false);
				this.inter3.SetActive(false);
				// With timeScale at 0, Update and OnGUI keep running, so the pause can still be
				// left.
				Time.timeScale = 0;
				AudioListener.pause = true;
				this.isgp = true;
			}
		}
	}
}

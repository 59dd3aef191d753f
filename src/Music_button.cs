/*
 * Draws one 93x97 button in a 1280x800 layout that is scaled to the screen. Each click sends
 * Music_ON_OFF to the Music_ON_OFF object and swaps which of the two styles is shown, so the
 * button's look alternates with the toggle.
 */
using System;
using UnityEngine;
[Serializable]
public class Music_button : MonoBehaviour
{
	public GUIStyle Music;

	public GUIStyle Music_Hover;

	public GameObject Music_ON_OFF;

	private bool en_music;

	private bool en_music_hover;

	public int width;

	public int height;

	public Music_button()
	{
		// These values give the reference resolution passed to AutoResize; every button rect is in
		// these units.
		this.width = 1280;
		this.height = 800;
	}

	public virtual void Start()
	{
		this.en_music = false;
		// en_music and en_music_hover always hold opposite values, so exactly one of the two
		// buttons is drawn.
		this.en_music_hover = true;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		Music_button.AutoResize(this.width, this.height);
		if (this.en_music && GUI.Button(new Rect(1170, 700, 93, 97), string.Empty, this.Music))
		{
			this.Music_ON_OFF.SendMessage("Music_ON_OFF");
			this.en_music = false;
			this.en_music_hover = true;
		}
		if (this.en_music_hover && GUI.Button(new Rect(1170, 700, 93, 97), string.Empty, this.Music_Hover))
		{
			this.Music_ON_OFF.SendMessage("Music_ON_OFF");
			this.en_music_hover = false;
			this.en_music = true;
		}
	}

	/// <summary>
	/// Scales all later GUI drawing from a screenWidth x screenHeight layout to the real screen.
	/// For example, a 2560x1600 screen with 1280x800 gives a scale of (2, 2, 1), so the button at
	/// (1170, 700) lands at (2340, 1400).
	/// </summary>
	public static void AutoResize(int screenWidth, int screenHeight)
	{
		Vector2 resizeRatio = new Vector2(Screen.width / (float)screenWidth, Screen.height / (float)screenHeight);
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(resizeRatio.x, resizeRatio.y, 1f));
	}
}

using System;
using UnityEngine;
[Serializable]
public class Music_button : MonoBehaviour
{
	public GUIStyle Music;

	public GUIStyle Music_Hover;

	public GameObject Music_ON_OFF;

	private bool En1;

	private bool En2;

	public int width;

	public int height;

	public Music_button()
	{
		this.width = 1280;
		this.height = 800;
	}

	public virtual void Start()
	{
		this.En1 = false;
		// En1 and En2 always hold opposite values, so exactly one of the two buttons is drawn.
		this.En2 = true;
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Both buttons share the rect at (1170, 700). Each click toggles the music and swaps which
	/// style is shown.
	/// </summary>
	public virtual void OnGUI()
	{
		Music_button.AutoResize(this.width, this.height);
		if (this.En1 && GUI.Button(new Rect(1170, 700, 93, 97), string.Empty, this.Music))
		{
			this.Music_ON_OFF.SendMessage("Music_ON_OFF");
			this.En1 = false;
			this.En2 = true;
		}
		if (this.En2 && GUI.Button(new Rect(1170, 700, 93, 97), string.Empty, this.Music_Hover))
		{
			this.Music_ON_OFF.SendMessage("Music_ON_OFF");
			this.En2 = false;
			this.En1 = true;
		}
	}

	/// <summary>
	/// This scales GUI from the given design size to the screen. A design size of 1280x800 on a
	/// 2560x1600 screen gives factors of 2.
	/// </summary>
	public static void AutoResize(int screenWidth, int screenHeight)
	{
		Vector2 rhs = new Vector2(Screen.width / (float)screenWidth, Screen.height / (float)screenHeight);
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rhs.x, rhs.y, 1f));
	}
}

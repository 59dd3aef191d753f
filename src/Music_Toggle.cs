using System;
using UnityEngine;
[Serializable]
public class Music_Toggle : MonoBehaviour
{
	private bool music_is_on;

	private bool music_is_off_1;

	private bool music_is_off_2;

	public GameObject Music_Sprate;

	public virtual void Start()
	{
		this.music_is_on = true;
	}

	/// <summary>
	/// Requests are applied here, one frame late. If both flags are set before this runs, Play then
	/// Stop leaves the music off.
	/// </summary>
	public virtual void Update()
	{
		if (this.music_is_off_1)
		{
			this.audio.Play();
			this.music_is_on = true;
			this.music_is_off_1 = false;
		}
		if (this.music_is_off_2)
		{
			this.audio.Stop();
			this.music_is_on = false;
			this.music_is_off_2 = false;
		}
	}

	/// <summary>
	/// Both checks read music_is_on, which only Update changes, so exactly one branch runs per
	/// call.
	/// </summary>
	public virtual void Music_ON_OFF()
	{
		if (this.music_is_on)
		{
			this.music_is_off_2 = true;
			this.Music_Sprate.SendMessage("Music_Sprite_OFF");
		}
		if (!this.music_is_on)
		{
			this.music_is_off_1 = true;
			this.Music_Sprate.SendMessage("Music_Sprite_ON");
		}
	}
}

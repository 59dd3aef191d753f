/*
 * Flips music playback on each Music_ON_OFF message. The call tells Music_Sprate to switch its
 * sprite at once but only records the request; the next Update plays or stops the AudioSource and
 * sets music_is_on.
 */
using System;
using UnityEngine;
[Serializable]
public class Music_Toggle : MonoBehaviour
{
	private bool music_is_on;

	private bool en_play;

	private bool en_stop;

	public GameObject Music_Sprate;

	public virtual void Start()
	{
		this.music_is_on = true;
	}

	public virtual void Update()
	{
		if (this.en_play)
		{
			this.audio.Play();
			this.music_is_on = true;
			this.en_play = false;
		}
		if (this.en_stop)
		{
			this.audio.Stop();
			this.music_is_on = false;
			this.en_stop = false;
		}
	}

	public virtual void Music_ON_OFF()
	{
		if (this.music_is_on)
		{
			this.en_stop = true;
			this.Music_Sprate.SendMessage("Music_Sprite_OFF");
		}
		// music_is_on changes only in Update, so just one of these branches runs per call.
		if (!this.music_is_on)
		{
			this.en_play = true;
			this.Music_Sprate.SendMessage("Music_Sprite_ON");
		}
	}
}

/*
 * Music_ON and Music_OFF start or stop this object's AudioSource. Each then forwards the matching
 * Music_Sprite_ON or Music_Sprite_OFF message to Music_Sprate so its sprite follows the sound.
 */
using System;
using UnityEngine;
[Serializable]
public class Music_ON_OFF_Sprite : MonoBehaviour
{
	public GameObject Music_Sprate;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Music_ON()
	{
		this.audio.Play();
		this.Music_Sprate.SendMessage("Music_Sprite_ON");
		Debug.Log("Music_ON");
	}

	public virtual void Music_OFF()
	{
		this.audio.Stop();
		this.Music_Sprate.SendMessage("Music_Sprite_OFF");
		Debug.Log("Music_OFF");
	}
}

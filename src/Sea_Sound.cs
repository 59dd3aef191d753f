/*
 * TurnOn plays this object's AudioSource and makes it loop; TurnOff stops it and clears looping.
 * Both copy the source's current clip into aud.
 */
using System;
using UnityEngine;
[Serializable]
public class Sea_Sound : MonoBehaviour
{
	public AudioClip aud;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void TurnOff()
	{
		this.aud = this.audio.clip;
		this.audio.Stop();
		this.audio.loop = false;
	}

	public virtual void TurnOn()
	{
		this.aud = this.audio.clip;
		this.audio.Play();
		this.audio.loop = true;
	}
}

/*
 * When a collider tagged Player enters this trigger, it sends TurnOff to the Sea_Sound object and
 * TurnOn to the Tunnel_Sound object, switching which of them plays.
 */
using System;
using UnityEngine;
[Serializable]
public class Sea_Sound_OFF : MonoBehaviour
{
	public GameObject Sea_Sound;

	public GameObject Tunnel_Sound;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.collider.tag == "Player")
		{
			this.Sea_Sound.SendMessage("TurnOff");
			this.Tunnel_Sound.SendMessage("TurnOn");
		}
	}
}

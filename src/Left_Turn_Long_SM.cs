/*
 * When a collider tagged Player enters this trigger, it sends Stairing_Left_Long to the assigned
 * stairing object; all other colliders are ignored.
 */
using System;
using UnityEngine;
[Serializable]
public class Left_Turn_Long_SM : MonoBehaviour
{
	public GameObject stairing;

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
			this.stairing.SendMessage("Stairing_Left_Long");
		}
	}
}

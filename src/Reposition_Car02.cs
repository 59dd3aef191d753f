/*
 * Any collider entering this trigger, whatever its tag, sends Reposition to Car2.
 */
using System;
using UnityEngine;
[Serializable]
public class Reposition_Car02 : MonoBehaviour
{
	public GameObject Car2;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		this.Car2.SendMessage("Reposition");
	}
}

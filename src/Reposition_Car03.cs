/*
 * Any collider entering this trigger, whatever its tag, sends Reposition to Car5.
 */
using System;
using UnityEngine;
[Serializable]
public class Reposition_Car03 : MonoBehaviour
{
	public GameObject Car5;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		this.Car5.SendMessage("Reposition");
	}
}

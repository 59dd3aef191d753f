/*
 * Reposition only sets a flag. The next Update moves this object to a fixed position with a yaw of
 * 190 degrees and then clears the flag.
 */
using System;
using UnityEngine;
[Serializable]
public class Resposition_Car_02 : MonoBehaviour
{
	private bool en;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (this.en)
		{
			this.transform.position = new Vector3(-115.5982f, 15.9132f, 150.6267f);
			this.transform.eulerAngles = new Vector3(0, 190, 0);
			this.en = false;
		}
	}

	public virtual void Reposition()
	{
		this.en = true;
	}
}

/*
 * Reposition only sets a flag. The next Update places this object at a fixed position and
 * rotation, then clears the flag, so several calls still move it once.
 */
using System;
using UnityEngine;
[Serializable]
public class Resposition_Car_03 : MonoBehaviour
{
	private bool en;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (this.en)
		{
			this.transform.position = new Vector3(-25.06587f, 15.4747f, 101.0606f);
			this.transform.eulerAngles = new Vector3(-2.51f, 264.2451f, 0);
			this.en = false;
		}
	}

	public virtual void Reposition()
	{
		this.en = true;
	}
}

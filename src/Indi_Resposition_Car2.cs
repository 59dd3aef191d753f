/*
 * Reposition only raises a flag. The next Update places this object at a fixed position and
 * rotation once and then clears the flag, so repeated calls within a frame give one snap.
 */
using UnityEngine;

[System.Serializable]
public class Indi_Resposition_Car2 : MonoBehaviour
{
	private bool en;
	public Indi_Resposition_Car2 ()
	{
	}


	public virtual void Start ()
	{
		
	}


	public virtual void Update ()
	{

		if (en) {

			transform.position = new Vector3(5.963242f, 13.67904f, 98.69738f);

			transform.eulerAngles = new Vector3(4.24f, 90f, 0f);

			en = false;

		}
	}

	public virtual void Reposition ()
	{
		en = true;
	}
		





	public virtual void Main ()
	{
	}
}

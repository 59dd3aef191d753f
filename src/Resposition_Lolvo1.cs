/*
 * Reposition only sets a flag. The next Update then sets this object's position and heading to
 * fixed values once and clears the flag, so repeated requests before that Update lead to a single
 * placement.
 */
using UnityEngine;

[System.Serializable]
public class Resposition_Lolvo1 : MonoBehaviour
{
	private bool en;
	public Resposition_Lolvo1 ()
	{
	}
	
	
	public virtual void Start ()
	{
		
	}
	
	
	public virtual void Update ()
	{
		
		if (en) {
			
			transform.position = new Vector3(136.8931f, 0.9028219f, -62.80979f);
			
			transform.eulerAngles = new Vector3(-0.73f, 180, 0f);
			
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

/*
 * Reposition sets a flag. The next Update moves this object to a fixed position, yawed 90 degrees,
 * and clears the flag, so the object is placed only once for each request.
 */
using UnityEngine;

[System.Serializable]
public class Indi_Resposition_Car4 : MonoBehaviour
{
	private bool en;
	public Indi_Resposition_Car4 ()
	{
	}
	
	
	public virtual void Start ()
	{
		
	}
	
	
	public virtual void Update ()
	{
		
		if (en) {
			
			transform.position = new Vector3(-130.9386f, 0.5858867f, -62.87498f);
			
			transform.eulerAngles = new Vector3(0, 90, 0f);
			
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

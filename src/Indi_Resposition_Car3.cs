/*
 * Puts this object back at a fixed position and heading on the first Update after Reposition is
 * called. The flag is cleared in the same Update, so the snap happens only once per request.
 */
using UnityEngine;

[System.Serializable]
public class Indi_Resposition_Car3 : MonoBehaviour
{
	private bool en;
	public Indi_Resposition_Car3 ()
	{
	}
	
	
	public virtual void Start ()
	{
		
	}
	
	
	public virtual void Update ()
	{
		
		if (en) {
			
			transform.position = new Vector3(132.4424f, 0.5700655f, -30.07995f);
			
			transform.eulerAngles = new Vector3(0f, 180, 0f);
			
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

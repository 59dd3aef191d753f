/*
 * When a Player-tagged collider enters this trigger, stops Indi_Car3 with Car_Disable and then
 * sends Reposition. Stopping first means the straight-line drive cannot move the car away from the
 * snapped spot.
 */
using UnityEngine;

[System.Serializable]
public class Indi_Car_3_Reposition : MonoBehaviour
{
	
	public GameObject Indi_Car3;
	
	private bool en;
	
	
	
	
	
	
	
	
	
	
	public Indi_Car_3_Reposition ()
	{
	}
	
	public virtual void Start ()
	{
	}
	
	
	public virtual void Update ()
	{
	}
	
	
	public virtual void OnTriggerEnter (Collider other)
	{
		
		if (other.gameObject.collider.tag == "Player") {
			
			Indi_Car3.SendMessage ("Car_Disable");
			
			Indi_Car3.SendMessage ("Reposition");
		}
	}
	
	
	
	
	
	public virtual void Main ()
	{
	}
}

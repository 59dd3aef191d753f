/*
 * When a Player-tagged collider enters this trigger, sends Car_Disable and then Reposition to
 * Lolvo1. This stops its drive before it is snapped back to its start on a later Update.
 */
using UnityEngine;

[System.Serializable]
public class Lolvo1_Reposition : MonoBehaviour
{
	
	public GameObject Lolvo1;
	
	private bool en;
	
	
	
	
	
	
	
	
	
	
	public Lolvo1_Reposition ()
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
			
			Lolvo1.SendMessage ("Car_Disable");
			
			Lolvo1.SendMessage ("Reposition");
		}
	}
	
	
	
	
	
	public virtual void Main ()
	{
	}
}

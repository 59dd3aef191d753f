/*
 * When a Player-tagged collider enters this trigger, sends Car_Enable to Lolvo1; in the movement
 * scripts here, that sets en_start so the vehicle begins driving.
 */
using UnityEngine;

[System.Serializable]
public class Lolvo1_Enable : MonoBehaviour
{
	
	public GameObject Lolvo1;
	public Lolvo1_Enable ()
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
			
			Lolvo1.SendMessage ("Car_Enable");
			
		}
	}
	
	
	
	
	public virtual void Main ()
	{
	}
}

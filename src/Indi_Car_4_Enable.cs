/*
 * When a Player-tagged collider enters this trigger, sends Car_Enable to Indi_Car4, which sets
 * en_start in the movement scripts here so the car starts driving.
 */
using UnityEngine;

[System.Serializable]
public class Indi_Car_4_Enable : MonoBehaviour
{
	public GameObject Indi_Car4;
	public Indi_Car_4_Enable ()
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
			
			Indi_Car4.SendMessage ("Car_Enable");
			
		}
	}
	
	
	
	
	public virtual void Main ()
	{
	}
}

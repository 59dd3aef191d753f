/*
 * When a Player-tagged collider enters this trigger, sends Car_Enable to Indi_Car3, which sets
 * en_start in the movement scripts here so the car begins moving.
 */
using UnityEngine;

[System.Serializable]
public class Indi_Car_3_Enable : MonoBehaviour
{
	public GameObject Indi_Car3;
	public Indi_Car_3_Enable ()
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
			
			Indi_Car3.SendMessage ("Car_Enable");
			
		}
	}
	
	
	
	
	public virtual void Main ()
	{
	}
}

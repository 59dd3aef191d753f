/*
 * Responds to a Player-tagged collider entering this trigger with four messages to Player, Horn
 * and this object. It then stays disarmed until Update has counted more than ten seconds.
 */
using UnityEngine;

[System.Serializable]
public class Collision_Effect4 : MonoBehaviour
{
	public GameObject Player;
	public GameObject Horn;
	public bool en;
	public bool en_tame;
	public float tame;
	
	
	public Collision_Effect4 ()
	{
	}
	
	public virtual void Start ()
	{
		en = true;
	}
	
	
	public virtual void Update ()
	{
		
		if (en_tame) {
			tame += Time.deltaTime;
			
			if (tame <= 10) {
				
			} else {
				en = true;
				en_tame = false;
				tame = 0;
			}
		}
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.collider.tag == "Player" && en) {
			
			Player.SendMessage ("SlowSpeed");
			
			Horn.SendMessage ("Horn_ON");
			
			gameObject.SendMessage ("Indicator");
			
			gameObject.SendMessage ("Turn");
			
			
			// While en is false, every trigger entry is ignored, Player or not, until Update
			// re-arms it.
			en = false;
			
			en_tame = true;
		}
	}
	
	
	
	
	
	public virtual void Main ()
	{
	}
}

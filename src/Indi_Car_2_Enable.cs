/*
 * When a Player-tagged collider enters this trigger, sends Car_Enable to Indi_Car1; in the
 * movement scripts here, that sets en_start so a car starts driving.
 */
using UnityEngine;

[System.Serializable]
public class Indi_Car_2_Enable : MonoBehaviour
{
	public GameObject Indi_Car1;
	public Indi_Car_2_Enable ()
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

			Indi_Car1.SendMessage ("Car_Enable");

		}
	}




	public virtual void Main ()
	{
	}
}

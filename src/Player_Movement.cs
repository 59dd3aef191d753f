using UnityEngine;

/// <summary>
/// Drives the player's bus along its forward direction from Start. A near-miss slows it until the
/// car's turn is over, and the gaze on the pedal stops or restarts it.
/// </summary>
[System.Serializable]
public class Player_Movement : MonoBehaviour
{
	public float speed = 10f;
	public float slow_speed = 4f;

	private bool en_start;
	private bool en_slow;

	public virtual void Start ()
	{
		en_start = true;
	}

	public virtual void Update ()
	{
		if (en_start) {
			transform.position += transform.TransformDirection (Vector3.forward) * Time.deltaTime * (en_slow ? slow_speed : speed);
		}
	}

	public virtual void SlowSpeed ()
	{
		en_slow = true;
	}

	public virtual void Speed_Up ()
	{
		en_slow = false;
	}

	public virtual void start_stop ()
	{
		en_start = !en_start;
	}
}

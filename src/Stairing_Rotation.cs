using UnityEngine;

/// <summary>
/// Turns the steering wheel about z, left (up) or right (down) to angle and back to where it was,
/// over long_time or short_time seconds.
/// </summary>
[System.Serializable]
public class Stairing_Rotation : MonoBehaviour
{
	public float angle = 90f;
	public float long_time = 4f;
	public float short_time = 2f;

	private bool en_turn;
	private float side;
	private float turn_time;
	private float tame;
	private Vector3 rest;

	public virtual void Start ()
	{
		rest = transform.eulerAngles;
	}

	public virtual void Update ()
	{
		if (en_turn) {
			tame += Time.deltaTime;
			if (tame <= turn_time) {
				// Out over the first half of the turn's time and back over the second.
				float half = turn_time / 2;
				float out_time = tame < half ? tame : turn_time - tame;
				transform.eulerAngles = new Vector3 (rest.x, rest.y, rest.z + side * angle * out_time / half);
			} else {
				transform.eulerAngles = rest;
				en_turn = false;
				tame = 0;
			}
		}
	}

	public virtual void Stairing_Left_Long ()
	{
		Turn (1, long_time);
	}

	public virtual void Stairing_Left_Short ()
	{
		Turn (1, short_time);
	}

	public virtual void Stairing_Right_Long ()
	{
		Turn (-1, long_time);
	}

	public virtual void Stairing_Right_Short ()
	{
		Turn (-1, short_time);
	}

	private void Turn (float to_side, float time)
	{
		side = to_side;
		turn_time = time;
		tame = 0;
		en_turn = true;
	}
}

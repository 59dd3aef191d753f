/*
 * Drives a car along -x while en_start is set, blinks its indicator and makes a timed turn.
 * Indicator starts the blinking. Turn, run as a coroutine, waits 2 seconds and then starts the
 * turn, which drifts the car and steers the tyres for just over 4 seconds, then sends Speed_Up to
 * Player and clears the indicator.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Movement_Car1 : MonoBehaviour
{
	/// <summary>
	/// Units per second for the straight drive; the drift during a turn is fixed at 1 unit per
	/// second.
	/// </summary>
	public float speed;
	public GameObject left_tyre;
	public GameObject right_tyre;
	public GameObject indicator;
	public GameObject Player;

	private bool en_turn;
	private bool en_indicator;
	private bool en_switchon;
	private bool en_switchoff;
	private bool en_rotate;
	private bool en_start;

	public Animator anim;

	private float tame;



	public Movement_Car1 ()
	{

	}

	public virtual void Start ()
	{

		// This car drives from the first frame, without waiting for Car_Enable.
		en_start = true;
	}

	public virtual void Update ()
	{
		if (en_start) {
			
			transform.position += Vector3.left * Time.deltaTime * speed;



		}

		if (en_indicator) {

			if (en_switchon) {

				StartCoroutine (indicator_ON ());


			}


			if (en_switchoff) {


				StartCoroutine (indicator_OFF ());
			}


		}

		if (en_turn) {
			
			tame += Time.deltaTime;

			// The straight drive keeps running during a turn, so the two movements add: with speed
			// 10, a 4-second turn covers about 40 units along -x and 4 along -z.
			transform.position += Vector3.back * Time.deltaTime;
			// Steers each tyre by 1 degree of yaw per second.
			left_tyre.transform.eulerAngles = new Vector3 (left_tyre.transform.eulerAngles.x, 
				left_tyre.transform.eulerAngles.y - Time.deltaTime, left_tyre.transform.eulerAngles.z);

			right_tyre.transform.eulerAngles = new Vector3 (right_tyre.transform.eulerAngles.x, 
				right_tyre.transform.eulerAngles.y - Time.deltaTime, right_tyre.transform.eulerAngles.z);

			if (en_rotate) {

				anim.SetInteger ("Turn", 1);

				en_rotate = false;
			}





			if (tame <= 4) {


			} else {
				en_turn = false;

				tame = 0;

				Player.SendMessage ("Speed_Up");

				anim.SetInteger ("Turn", 0);

				// The indicator is switched off. Any indicator coroutine still waiting can set its
				// flags again, but nothing blinks after this because en_indicator gates them.
				en_indicator = false;
				indicator.SetActive (false);

			}
		}
	}


	/// <summary>
	/// Turn is an iterator, so it has an effect only when run as a coroutine; calling it directly
	/// does nothing.
	/// </summary>
	public virtual IEnumerator Turn ()
	{
		yield return new WaitForSeconds (2);

		en_turn = true;
		en_rotate = true;
	}


	public virtual void Indicator ()
	{
		en_indicator = true;
		en_switchon = true;

	}

	/// <summary>
	/// Shows the light and, after half a second, passes the blink to indicator_OFF by swapping the
	/// flags, which gives a one-second on/off cycle.
	/// </summary>
	public virtual IEnumerator indicator_ON ()
	{

		indicator.SetActive (true);
		yield return new WaitForSeconds (.5f);

		en_switchon = false;
		en_switchoff = true;
	}

	public virtual IEnumerator indicator_OFF ()
	{
		indicator.SetActive (false);
		yield return new WaitForSeconds (.5f);

		en_switchoff = false;
		en_switchon = true;
	}

	public virtual void Car_Enable ()
	{ 
		en_start = true;
	}

	public virtual void Car_Disable ()
	{
		en_start = false;

	}






	public virtual void Main ()
	{
	}
}

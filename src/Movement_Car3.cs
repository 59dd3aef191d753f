/*
 * Moves a car along -z once Car_Enable sets en_start, blinks its indicator and makes a timed turn.
 * Indicator starts the blinking. Turn, run as a coroutine, waits 2 seconds before the turn, which
 * drifts the car along +x and steers its tyres for just over 3 seconds, then sends Speed_Up to
 * Player and hides the indicator.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Movement_Car3 : MonoBehaviour
{
	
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
	
	
	
	
	
	
	public Movement_Car3 ()
	{
	}
	
	/// <summary>
	/// Nothing is enabled here, so the car waits for Car_Enable before moving.
	/// </summary>
	public virtual void Start ()
	{
		
		
	}
	
	public virtual void Update ()
	{
		if (en_start) {
			
			transform.position += Vector3.back * Time.deltaTime * speed;
			
			
			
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
			
			// The drift is a fixed 1 unit per second and adds to the straight drive: with speed 8,
			// the 3-second turn moves the car about 24 units along -z and 3 along +x.
			transform.position += Vector3.right* Time.deltaTime;
			left_tyre.transform.eulerAngles = new Vector3 (left_tyre.transform.eulerAngles.x, 
			                                               left_tyre.transform.eulerAngles.y - Time.deltaTime, left_tyre.transform.eulerAngles.z);
			
			right_tyre.transform.eulerAngles = new Vector3 (right_tyre.transform.eulerAngles.x, 
			                                                right_tyre.transform.eulerAngles.y - Time.deltaTime, right_tyre.transform.eulerAngles.z);
			
			// en_rotate makes the animator update happen only once per turn rather than every
			// frame.
			if (en_rotate) {
				
				anim.SetInteger("Turn",1);
				
				en_rotate = false;
			}
			
			
			
			
			
			if (tame <= 3) {
				
				
			} else {
				en_turn = false;
				
				tame = 0;
				
				Player.SendMessage ("Speed_Up");
				
				anim.SetInteger("Turn",0);
				
				en_indicator = false;
				indicator.SetActive (false);
				
			}
		}
	}
	
	
	/// <summary>
	/// Turn only takes effect as a coroutine; after 2 seconds it arms both the turn and the
	/// one-shot animator update.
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
	
	public virtual IEnumerator indicator_ON ()
	{
		
		indicator.SetActive (true);
		yield return new WaitForSeconds (.5f);
		
		en_switchon = false;
		en_switchoff = true;
	}
	
	/// <summary>
	/// Hides the light for half a second, then hands back to indicator_ON, so the light stays on
	/// for 0.5 seconds and off for 0.5 seconds.
	/// </summary>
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

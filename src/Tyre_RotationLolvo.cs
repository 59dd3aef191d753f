using UnityEngine;

/// <summary>
/// Spins this object about its x axis every frame at speed degrees per second.
/// </summary>
[System.Serializable]
public class Tyre_RotationLolvo : MonoBehaviour
{
	public float speed;
	
	public Tyre_RotationLolvo ()
	{
	}
	
	public virtual void Start ()
	{
	}
	
	
	public virtual void Update ()
	{
		// Rebuilding euler angles each frame can be affected by Unity's angle normalisation when x
		// passes plus or minus 90 degrees.
		transform.eulerAngles = new Vector3 (transform.eulerAngles.x - Time.deltaTime * speed, 
		                                 transform.eulerAngles.y , transform.eulerAngles.z);
	}
	
	
	
	
	
	
	
	public virtual void Main ()
	{
	}
}

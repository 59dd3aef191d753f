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
		// Turned about its own x axis: euler angles read back with x past 90 degrees come with y and
		// z a half turn on, so rebuilding them each frame would stall the spin near 270 degrees.
		transform.Rotate (-Time.deltaTime * speed, 0, 0);
	}
	
	
	
	
	
	
	
	public virtual void Main ()
	{
	}
}

using UnityEngine;

/// <summary>
/// Turns the VR camera with the device's gyroscope. The pauses send gyro_disable and gyro_enable
/// so that the view holds still while paused.
/// </summary>
[System.Serializable]
public class Gyro_Rotation : MonoBehaviour
{
	private bool en_gyro;

	public virtual void Start ()
	{
		Input.gyro.enabled = true;
		en_gyro = true;
	}

	public virtual void Update ()
	{
		if (en_gyro) {
			transform.rotation = Input.gyro.attitude;
		}
	}

	public virtual void gyro_enable ()
	{
		en_gyro = true;
	}

	public virtual void gyro_disable ()
	{
		en_gyro = false;
	}
}

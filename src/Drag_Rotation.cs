using UnityEngine;

/// <summary>
/// Turns the simple view's camera with the mouse or touch drag, speed degrees per unit of drag.
/// The pauses send Disable_Rot and Enable_Rot so that the view holds still while paused.
/// </summary>
[System.Serializable]
public class Drag_Rotation : MonoBehaviour
{
	public float speed = 2f;

	private bool en_rot;

	public virtual void Start ()
	{
		en_rot = true;
	}

	public virtual void Update ()
	{
		if (en_rot) {
			transform.eulerAngles += new Vector3 (-Input.GetAxis ("Mouse Y"), Input.GetAxis ("Mouse X"), 0) * speed;
		}
	}

	public virtual void Enable_Rot ()
	{
		en_rot = true;
	}

	public virtual void Disable_Rot ()
	{
		en_rot = false;
	}
}

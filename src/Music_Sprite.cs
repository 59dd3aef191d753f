using UnityEngine;

/// <summary>
/// Shows the music on or off sprite on this object's renderer, on the Update after the message.
/// </summary>
[System.Serializable]
public class Music_Sprite : MonoBehaviour
{
	public Sprite Sprite_ON;
	public Sprite Sprite_OFF;

	private bool en_on;
	private bool en_off;

	public virtual void Update ()
	{
		if (en_on) {
			GetComponent<SpriteRenderer> ().sprite = Sprite_ON;
			en_on = false;
		}
		if (en_off) {
			GetComponent<SpriteRenderer> ().sprite = Sprite_OFF;
			en_off = false;
		}
	}

	public virtual void Music_Sprite_ON ()
	{
		en_on = true;
		en_off = false;
	}

	public virtual void Music_Sprite_OFF ()
	{
		en_off = true;
		en_on = false;
	}
}

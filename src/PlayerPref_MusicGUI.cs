/*
 * On start, sends Music_ON to Mus_Object when check_box7 is 1 and Music_OFF when check_box8 is 1.
 * An unset key reads as 0.
 */
using System;
using UnityEngine;
[Serializable]
public class PlayerPref_MusicGUI : MonoBehaviour
{
	public GameObject Mus_Object;

	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("check_box7") == 1)
		{
			this.Mus_Object.SendMessage("Music_ON");
		}
		if (PlayerPrefs.GetInt("check_box8") == 1)
		{
			this.Mus_Object.SendMessage("Music_OFF");
		}
	}

	public virtual void Update()
	{
	}
}

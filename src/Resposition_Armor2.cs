/*
 * Moves this object to a hard-coded world position and rotation during the first Update after
 * Reposition raises the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Resposition_Armor2 : MonoBehaviour
{
    private bool en;
    public Resposition_Armor2()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (en)
        {
            transform.position = new Vector3(-131.5415f, 6.02308f, 242.5339f);
            transform.eulerAngles = new Vector3(355.26f, 225.9656f, 0f);
            // Cleared so the pose is set only once, however often Reposition ran.
            en = false;
        }
    }

    public virtual void Reposition()
    {
        en = true;
    }

    public virtual void Main()
    {
    }
}

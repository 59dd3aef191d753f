/*
 * Moves this object to a hard-coded world position and rotation during the first Update after
 * Reposition raises the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Resposition_Car12 : MonoBehaviour
{
    private bool en;
    public Resposition_Car12()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (en)
        {
            transform.position = new Vector3(136.8379f, 0.1623f, 187.5825f);
            transform.eulerAngles = new Vector3(0f, 270f, 0f);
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

/*
 * Moves this object to a hard-coded world position and rotation during the first Update after
 * Reposition raises the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Resposition_Car11 : MonoBehaviour
{
    private bool en;
    public Resposition_Car11()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (en)
        {
            transform.position = new Vector3(206.2146f, 8.140829f, -2.938324f);
            transform.eulerAngles = new Vector3(0f, 0f, 0f);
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

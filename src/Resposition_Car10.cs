/*
 * Moves this object to a hard-coded world position and rotation during the first Update after
 * Reposition raises the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Resposition_Car10 : MonoBehaviour
{
    private bool en;
    public Resposition_Car10()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (en)
        {
            transform.position = new Vector3(85.91967f, 7.5656f, -60.88144f);
            transform.eulerAngles = new Vector3(0f, 102.0302f, 0f);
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

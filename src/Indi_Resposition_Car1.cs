/*
 * Moves this object to a hard-coded world position and rotation during the first Update after
 * Reposition raises the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Indi_Resposition_Car1 : MonoBehaviour
{
    private bool en;
    public Indi_Resposition_Car1()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (en)
        {
            transform.position = new Vector3(26.03342f, 15.65718f, 230.0386f);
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

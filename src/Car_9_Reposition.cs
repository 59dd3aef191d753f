/*
 * When a collider tagged Player enters this trigger, sends Car_Disable and then Reposition to
 * Car9. Reposition matches the method in the Resposition_ classes that queues a one-time move to a
 * fixed pose.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_9_Reposition : MonoBehaviour
{
    public GameObject Car9;
    private bool en;
    public Car_9_Reposition()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.collider.tag == "Player")
        {
            Car9.SendMessage("Car_Disable");
            Car9.SendMessage("Reposition");
        }
    }

    public virtual void Main()
    {
    }
}

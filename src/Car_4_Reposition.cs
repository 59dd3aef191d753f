/*
 * When a collider tagged Player enters this trigger, sends Car_Disable and then Reposition to
 * Car4. Reposition matches the method in the Resposition_ classes that queues a one-time move to a
 * fixed pose.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_4_Reposition : MonoBehaviour
{
    public GameObject Car4;
    private bool en;
    public Car_4_Reposition()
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
            Car4.SendMessage("Car_Disable");
            Car4.SendMessage("Reposition");
        }
    }

    public virtual void Main()
    {
    }
}

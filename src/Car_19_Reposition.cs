/*
 * When a collider tagged Player enters this trigger, sends Car_Disable and then Reposition to
 * Car19. Reposition matches the method in the Resposition_ classes that queues a one-time move to
 * a fixed pose.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_19_Reposition : MonoBehaviour
{
    public GameObject Car19;
    private bool en;
    public Car_19_Reposition()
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
            Car19.SendMessage("Car_Disable");
            Car19.SendMessage("Reposition");
        }
    }

    public virtual void Main()
    {
    }
}

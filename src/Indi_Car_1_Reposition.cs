/*
 * When a collider tagged Player enters this trigger, sends Car_Disable and then Reposition to
 * Indi_Car1. Reposition matches the method in the Resposition_ classes that queues a one-time move
 * to a fixed pose.
 */
using System;
using UnityEngine;

[Serializable]
public class Indi_Car_1_Reposition : MonoBehaviour
{
    public GameObject Indi_Car1;
    private bool en;
    public Indi_Car_1_Reposition()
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
            Indi_Car1.SendMessage("Car_Disable");
            Indi_Car1.SendMessage("Reposition");
        }
    }

    public virtual void Main()
    {
    }
}

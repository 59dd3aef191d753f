/*
 * When a collider tagged Player enters this trigger, sends Car_Disable and then Reposition to
 * Armor1. Reposition matches the method in the Resposition_ classes that queues a one-time move to
 * a fixed pose.
 */
using System;
using UnityEngine;

[Serializable]
public class Armor2_Reposition : MonoBehaviour
{
    public GameObject Armor1;
    private bool en;
    public Armor2_Reposition()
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
            Armor1.SendMessage("Car_Disable");
            Armor1.SendMessage("Reposition");
        }
    }

    public virtual void Main()
    {
    }
}

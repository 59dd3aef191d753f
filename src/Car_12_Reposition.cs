/*
 * When a collider tagged Player enters this trigger, sends Car_Disable and then Reposition to
 * Car12. Reposition matches the method in the Resposition_ classes that queues a one-time move to
 * a fixed pose.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_12_Reposition : MonoBehaviour
{
    public GameObject Car12;
    private bool en;
    public Car_12_Reposition()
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
            Car12.SendMessage("Car_Disable");
            Car12.SendMessage("Reposition");
        }
    }

    public virtual void Main()
    {
    }
}

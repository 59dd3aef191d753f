/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car9, which calls that
 * method on every component of Car9 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_9_Enable : MonoBehaviour
{
    public GameObject Car9;
    public Car_9_Enable()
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
            Car9.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

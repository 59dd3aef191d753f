/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car13, which calls that
 * method on every component of Car13 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_13_Enable : MonoBehaviour
{
    public GameObject Car13;
    public Car_13_Enable()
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
            Car13.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

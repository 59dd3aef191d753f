/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car16, which calls that
 * method on every component of Car16 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_16_Enable : MonoBehaviour
{
    public GameObject Car16;
    public Car_16_Enable()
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
            Car16.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

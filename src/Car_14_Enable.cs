/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car14, which calls that
 * method on every component of Car14 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_14_Enable : MonoBehaviour
{
    public GameObject Car14;
    public Car_14_Enable()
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
            Car14.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

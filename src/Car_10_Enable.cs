/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car10, which calls that
 * method on every component of Car10 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_10_Enable : MonoBehaviour
{
    public GameObject Car10;
    public Car_10_Enable()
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
            Car10.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car15, which calls that
 * method on every component of Car15 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_15_Enable : MonoBehaviour
{
    public GameObject Car15;
    public Car_15_Enable()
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
            Car15.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

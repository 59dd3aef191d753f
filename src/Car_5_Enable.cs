/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car5, which calls that
 * method on every component of Car5 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_5_Enable : MonoBehaviour
{
    public GameObject Car5;
    public Car_5_Enable()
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
            Car5.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

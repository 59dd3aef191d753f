/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car8, which calls that
 * method on every component of Car8 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_8_Enable : MonoBehaviour
{
    public GameObject Car8;
    public Car_8_Enable()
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
            Car8.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

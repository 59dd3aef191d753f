/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car11, which calls that
 * method on every component of Car11 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_11_Enable : MonoBehaviour
{
    public GameObject Car11;
    public Car_11_Enable()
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
            Car11.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

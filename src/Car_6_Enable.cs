/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car6, which calls that
 * method on every component of Car6 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_6_Enable : MonoBehaviour
{
    public GameObject Car6;
    public Car_6_Enable()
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
            Car6.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

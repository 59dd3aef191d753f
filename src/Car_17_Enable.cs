/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car17, which calls that
 * method on every component of Car17 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_17_Enable : MonoBehaviour
{
    public GameObject Car17;
    public Car_17_Enable()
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
            Car17.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

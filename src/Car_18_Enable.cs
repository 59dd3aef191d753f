/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car18, which calls that
 * method on every component of Car18 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_18_Enable : MonoBehaviour
{
    public GameObject Car18;
    public Car_18_Enable()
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
            Car18.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car19, which calls that
 * method on every component of Car19 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_19_Enable : MonoBehaviour
{
    public GameObject Car19;
    public Car_19_Enable()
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
            Car19.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car4, which calls that
 * method on every component of Car4 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car4_Enable : MonoBehaviour
{
    public GameObject Car4;
    public Car4_Enable()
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
            Car4.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car7, which calls that
 * method on every component of Car7 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_7_Enable : MonoBehaviour
{
    public GameObject Car7;
    public Car_7_Enable()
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
            Car7.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car12, which calls that
 * method on every component of Car12 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_12_Enable : MonoBehaviour
{
    public GameObject Car12;
    public Car_12_Enable()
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
            Car12.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

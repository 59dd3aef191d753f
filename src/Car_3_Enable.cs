/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Car3, which calls that
 * method on every component of Car3 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_3_Enable : MonoBehaviour
{
    public GameObject Car3;
    public Car_3_Enable()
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
            Car3.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

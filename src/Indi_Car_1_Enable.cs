/*
 * When a collider tagged Player enters this trigger, sends Car_Enable to Indi_Car1, which calls
 * that method on every component of Indi_Car1 that defines it.
 */
using System;
using UnityEngine;

[Serializable]
public class Indi_Car_1_Enable : MonoBehaviour
{
    public GameObject Indi_Car1;
    public Indi_Car_1_Enable()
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
            Indi_Car1.SendMessage("Car_Enable");
        }
    }

    public virtual void Main()
    {
    }
}

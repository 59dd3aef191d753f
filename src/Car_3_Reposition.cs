/*
 * When a collider tagged Player enters this trigger, sends Car_Disable and then Reposition to
 * Car3. Reposition matches the method in the Resposition_ classes that queues a one-time move to a
 * fixed pose.
 */
using System;
using UnityEngine;

[Serializable]
public class Car_3_Reposition : MonoBehaviour
{
    public GameObject Car3;
    private bool en;
    public Car_3_Reposition()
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
            Car3.SendMessage("Car_Disable");
            Car3.SendMessage("Reposition");
        }
    }

    public virtual void Main()
    {
    }
}

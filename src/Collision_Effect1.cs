/*
 * Reacts when a Player-tagged collider enters this trigger. It sends SlowSpeed to Player, Horn_ON
 * to Horn, and Indicator and Turn to this object's own components. It then ignores further entries
 * until a 10-second cooldown counted in Update re-arms it.
 */
using System;
using UnityEngine;

[Serializable]
public class Collision_Effect1 : MonoBehaviour
{
    public GameObject Player;
    public GameObject Horn;
    public bool en;
    public bool en_tame;
    public float tame;
    public Collision_Effect1()
    {
    }

    public virtual void Start()
    {
        en = true;
    }

    public virtual void Update()
    {
        if (en_tame)
        {
            tame += Time.deltaTime;
            // Fires once tame exceeds 10 seconds, so at 60 frames per second it fires around the
            // 601st frame after the hit.
            if (!(tame <= 10))
            {
                en = true;
                en_tame = false;
                tame = 0;
            }
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.collider.tag == "Player" && en)
        {
            Player.SendMessage("SlowSpeed");
            Horn.SendMessage("Horn_ON");
            gameObject.SendMessage("Indicator");
            gameObject.SendMessage("Turn");
            en = false;
            en_tame = true;
        }
    }

    public virtual void Main()
    {
    }
}

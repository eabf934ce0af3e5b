/*
 * Heals NPCs on the healer's own layer in periodic pulses driven by GiveHealing calls, each adding
 * 0.1 toward TotalHealDealy; HealingRadiusUpdate rescales the radius from AttackRange.
 */
using Pathfinding;
using UnityEngine;

public class NPCHealer : MonoBehaviour
{
    public float HealingRadius = 10f;
    public GameObject obj;
    public float TotalHealDealy = 2f;
    private float HealDealy;
    void Start()
    {
        // Starting full means the first GiveHealing call heals immediately.
        HealDealy = TotalHealDealy;
    }

    public void HealingRadiusUpdate()
    {
        HealingRadius = GetComponent<NPCBehaviour>().AttackRange / 100f;
    }

    public void GiveHealing()
    {
        HealDealy += .1f;
        if (HealDealy >= TotalHealDealy)
        {
            Collider[] HealColliders = Physics.OverlapSphere(transform.position, HealingRadius, 1 << gameObject.layer);
            for (int i = 0; i < HealColliders.Length; i++)
            {
                if (HealColliders[i].GetComponent<NPCBehaviour>() != null)
                {
                    NPCBehaviour NPC = HealColliders[i].GetComponent<NPCBehaviour>();
                    // The amount is half of what GetHealth returns, so 80 yields 40.
                    NPC.ReceiveHeal((NPC.GetHealth() / 100f * 50f), obj);
                }
            }
            HealDealy = 0;
        }
    }
}

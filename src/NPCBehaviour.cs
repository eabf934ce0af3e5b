/*
 * Holds attack range and health; health starts at 100 and each heal adds to it with no cap.
 */
using UnityEngine;

public class NPCBehaviour : MonoBehaviour
{
    public float AttackRange;
    public float Health = 100;

    public float GetHealth()
    {
        return Health;
    }

    public void ReceiveHeal(float Amount, GameObject Healer)
    {
        Health += Amount;
    }
}

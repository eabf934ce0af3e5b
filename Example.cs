/*
 * Builds four NPCs at x 0, 4, 6 and 1, the last on layer 2, gives the first a healer and a 500
 * attack range, adds a layer-1 zone, drives them through sent messages, then prints each NPC's
 * health and state.
 */
#:property EnableDefaultCompileItems=true
#:property Nullable=disable
#:property PublishAot=false
using UnityEngine;

GameObject NPC(int x, int layer)
{
    GameObject Made = new() { layer = layer };
    // X can be set in place because the stub's position is a field.
    Made.transform.position.X = x;
    Made.AddComponent<Collider>();
    Made.AddComponent<NPCStateManager>();
    Made.AddComponent<NPCBehaviour>();
    return Made;
}

GameObject[] NPCs = { NPC(0, 1), NPC(4, 1), NPC(6, 1), NPC(1, 2) };
NPCs[0].GetComponent<NPCBehaviour>().AttackRange = 500;
NPCHealer Healer = NPCs[0].AddComponent<NPCHealer>();
GameObject Zone = new() { layer = 1 };
Zone.AddComponent<Collider>();
Zone.AddComponent<InstantDeath>();
NPCs[0].SendMessage("Start");
Healer.HealingRadiusUpdate();
for (int i = 0; i < 21; i++)
{
    Healer.GiveHealing();
}
Zone.SendMessage("OnCollisionEnter", new Collision(NPCs[1]));
Zone.SendMessage("OnCollisionEnter", new Collision(Zone));
foreach (GameObject Each in NPCs)
{
    Console.WriteLine($"{Each.GetComponent<NPCBehaviour>().GetHealth()} {Each.GetComponent<NPCStateManager>().State}");
}

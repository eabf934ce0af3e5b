/*
 * Stores an NPC's state, which is Idle until ChangeNPCState replaces it.
 */
using UnityEngine;

public enum NPCStates
{
    Idle,
    Dead
}

public class NPCStateManager : MonoBehaviour
{
    public NPCStates State;

    public void ChangeNPCState(NPCStates NewState)
    {
        State = NewState;
    }
}

/*
 * When something collides with this object and carries an NPCStateManager, its NPC state is set to
 * Dead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class InstantDeath : MonoBehaviour
{
    void OnCollisionEnter(Collision Col)
    {
        if (Col.gameObject.GetComponent<NPCStateManager>() != null)
        {
            Col.gameObject.GetComponent<NPCStateManager>().ChangeNPCState(NPCStates.Dead);
        }
    }
}

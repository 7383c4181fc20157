/*
 * Player component: Init clears the player state, the new-prop effect plays on request, and a
 * trigger hit collects the touched item through its ItemBase.
 */
using UnityEngine;

public class PlayerController : MonoSingletonBase<PlayerController>
{
    public enum MustKillKind
    {
    }

    public ParticleSystem getNewPropParticle;//获得新道具特效

    public void Init()
    {
        GameData.Instance.CurPlayerState = PlayerState.Null;
    }

    public void PlayGetNewPropParticle()
    {
        getNewPropParticle.Play();
    }

    void OnTriggerEnter(Collider other)
    {
        other.GetComponent<ItemBase>().GetItem();
    }
}

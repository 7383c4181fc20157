/*
 * Defines the shared contract for track objects: subclasses supply collection, animation, setup
 * and reset, while the absorb and kill-effect hooks default to doing nothing.
 */
using UnityEngine;

public abstract class ItemBase : MonoBehaviour
{
    [HideInInspector]
    public bool isUseAbsorbing = false;
    [HideInInspector]
    public ItemGroup itemGroup;

    [HideInInspector]
    public bool IsHertPlayer = false;

    public ItemType itemType;

    public abstract void GetItem();
    public abstract void PlayItemAnimation();
    public abstract void Init();
    public abstract void Reset();

    public virtual void UseAbsorbAnim(Transform target) { }

    public virtual void MustKillEffect(PlayerController.MustKillKind mustKind) { }
}

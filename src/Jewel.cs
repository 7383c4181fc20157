/*
 * Counts a jewel on collection with particle and sound feedback, then hides it; setup hides it
 * immediately unless replaying or in WuJing mode.
 */
using UnityEngine;

public class Jewel : PropsBase
{
    public ParticleSystem particle;

    public override void Init()
    {
        base.Init();
        if(GameData.Instance.IsReplay == false && GameData.Instance.IsWuJingMode == false)
        {
            HideObj();
        }
    }

    public override void GetItem()
    {
        PlayerController.Instance.PlayGetNewPropParticle();
        GameData.Instance.CollectJewel++;
        AudioManger.Instance.PlaySound(AudioManger.SoundName.Get);
        HideObj();
    }

    public override void PlayItemAnimation()
    {
        particle.gameObject.SetActive(true);
        particle.Play();
    }

    public override void Reset()
    {
        // The effect is stopped and hidden before the base reset runs.
        particle.Stop();
        particle.gameObject.SetActive(false);
        base.Reset();
    }
}

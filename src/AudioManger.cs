/*
 * Plays named sound effects from Resources at the set sound volume. A volume of exactly zero skips
 * both loading and playing.
 */
using UnityEngine;

/// <summary>
/// 音效管理
/// </summary>
public class AudioManger : MonoSingletonBase<AudioManger>
{
    public enum SoundName
    {
        Get,//获得道具
        CloseBtClick,//关闭按钮
        ButtonClick,//按钮点击
        CashMachine,//购买
    }

    public float MusicVolume = 1;
    public float SoundVolume = 1;

    public void PlaySound(SoundName name)
    {
        if (SoundVolume == 0)
            return;
        // The enum name forms the clip path, so Get loads "Sound/Get".
        AudioSource.PlayClipAtPoint(Resources.Load<AudioClip>("Sound/" + name), Vector3.zero, SoundVolume);
    }
}

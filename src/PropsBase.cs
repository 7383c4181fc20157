/// <summary>
/// 道具基类
/// </summary>
public abstract class PropsBase : ItemBase
{
    /// <summary>
    /// Shows the prop; HideObj hides it, and Init brings it back.
    /// </summary>
    public override void Init()
    {
        gameObject.SetActive(true);
    }

    public void HideObj()
    {
        gameObject.SetActive(false);
    }

    public override void PlayItemAnimation()
    {
    }

    /// <summary>
    /// Reset only clears isUseAbsorbing.
    /// </summary>
    public override void Reset()
    {
        isUseAbsorbing = false;
    }
}

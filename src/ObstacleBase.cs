/// <summary>
/// 障碍基类：碰到即结束本局
/// </summary>
public abstract class ObstacleBase : ItemBase
{
    public override void Init()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Touching an obstacle ends the run, because the dead flag stops GameData from counting
    /// distance.
    /// </summary>
    public override void GetItem()
    {
        GameData.Instance.IsDead = true;
    }

    public override void PlayItemAnimation()
    {
    }

    public override void Reset()
    {
        isUseAbsorbing = false;
    }
}

/// <summary>
/// 把本局金币和距离交给成就检查
/// </summary>
public class MissionCheckManager : MonoSingletonBase<MissionCheckManager>
{
    /// <summary>
    /// Passes each coin or distance value that GameData sets to NewAchievementCheckManager, which
    /// keeps the best, so 100 coins then 80 keeps 100.
    /// </summary>
    public void Init()
    {
        GameData.Instance.CollectCoinEvent += coin => NewAchievementCheckManager.Instance.Check(NewAchievementType.Single_CollectionCoin, coin);
        GameData.Instance.RunDistanceEvent += distance => NewAchievementCheckManager.Instance.Check(NewAchievementType.Single_RunDistance, distance);
    }
}

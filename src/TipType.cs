//提示类型
public enum TipType
{
    /// <summary>
    /// Power is 0, the default tip.
    /// </summary>
    Power = 0,//体力
    Score,//积分
    Golden,//金币
}

public enum ItemDropType
{
    /// <summary>
    /// Starts at 1, so the default 0 matches no drop type.
    /// </summary>
    Coin=1,//金币
    Jewel,//钻石
    ProtectShield,//保护盾
    Aircraft,//导航机
    MultipleCoin,//倍数金币
    MustKill,//无敌杀人剑
    Magnet,//磁铁,
    HuoQiXi,//火气熄
    DiQiXi,//地气熄
    JinQiXi,//金气熄
    FengQiXi,//风气熄
}

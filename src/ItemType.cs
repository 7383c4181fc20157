public enum ItemType
{
    /// <summary>
    /// Null is 0, so a default-initialised field means no item.
    /// </summary>
    Null = 0,//空
    Coin,//金币
    Magnet,//磁铁
    ProtectShield,//保护盾
    MustKill,//无敌辟邪剑
    SpeedUp,//金箍棒
    SpringJump,//弹簧垫
    Aircraft,//飞机

    /// <summary>
    /// Obstacles follow the pickups by position, so inserting a pickup above here renumbers every
    /// obstacle and event below.
    /// </summary>
    CommonObstacle,//普通障碍物
    RollObstacle,//滚动障碍物
    JumpObstacle,//跳跃障碍物
    AboutObstacle,//上不去的障碍物
    RollAndJumpObstacle,//滚动+跳跃障碍物
    MovingObstacle,//走或者摄像机经过触发
    LittleObstacle,//小怪物
    DinosaurObstacle,//大怪物
    SuperMonster,//变态大怪物
    /// <summary>
    /// Some names no longer describe what the member is used for, so rely on the trailing notes
    /// rather than the name.
    /// </summary>
    QianDai,//钱袋(2.2实为多倍钱)
    CaiBaoXiang,//菜宝箱
    ChengZi,//橙子(2.2实为无尽宝箱)
    Li,//鲤(2.2实为2倍积分)
    ShuiJing,//水晶(2.2弃用)
    AoteJieZi,//凹特戒指
    ZiJinHuLu,//紫金葫芦
    RenShenGuo,//人参果(2.2弃用)
    Guo2,//2锅(2.2实为多倍金币，替代钱袋)
    NewGuangZhiKuiZengGift,
    NewHuDunGift,
    Stone,//石头(2.2弃用)
    Knife,//大刀(2.2弃用)

    AwardEvent,//奖励关卡
    HighDifficultEvent,//高难度关卡
    StrangeEvent,//怪物奖励关卡
    BossEvent,//Boss关卡
    WoodleStrange,//傻愣怪
    Aileiwang,//aileiwang

    //2.0新增障碍
    RollStone,//滚动的石头
    CaoDui,//草堆
    LadderCaoDui,//梯形醋堆
    SpeciaEventIsLong,//特殊事件存在1.8s
    SpeciaEventILeave,//特殊事件离开1.8s
    Swin,//游泳池

    //2.1新道具
    WoodCask,//木桶
    FireWall,//火墙
    FireStone,//滚动的火球
    QuickChange,//快速切换任务剧情动画
    Chair,//神座
    ChaHuGuo,//插花果盘道具
    DoubleGold,//金币双倍
    /// <summary>
    /// Last member, so new items should be appended after it to keep earlier values.
    /// </summary>
    Jewel,//钻石，游戏结束时随机出现的宝石
}

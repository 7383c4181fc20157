using UnityEngine;

/// <summary>
/// 成就类型
/// </summary>
public enum AchievementType
{
    /// <summary>
    /// Values start at 1, so a default of 0 matches no achievement and each name keeps its number
    /// only while the order stays fixed.
    /// </summary>
    Meiri_SingleboardScore=1,//单轮最大得分
    Meiri_SingleboardGetCoin,//单轮获得最大金币数
    Meiri_SingleboardDistabce,//单轮行进最远距离
    Meiri_TotalKillBigStrange,//单局游戏中杀死的大怪物数
    Meiri_TotalKillLittleStrange,//单局游戏中杀死的小怪物数
    Meiri_TotalUsePropCount,//使用道具总数
    Meiri_FinishLevelCount,//完成关卡数
    Meiri_SingleboardGetJewel,//单轮获得最大宝石数
    Meiri_UpgradePlayerCount,//人物升级总次数
    Meiri_UpgradeSkillCount,//技能升级总次数
    Meiri_UpgradeScoreount,//属性升级总次数
}

public enum AchievementCheckType
{
    Meiri=1,//每日成就
}

public enum NewAchievementType
{
    Single_CollectionCoin=1,//单次游戏收集金币数
    Total_CollectionCoin=2,//所有游戏总共收集金币数
    Single_RunDistance=3,//单次游戏最大跑酷距离
    Total_RunDistance=4,//所有游戏总共跑酷距离
    Total_CollectionJewel=5,//所有游戏总共收集宝石数
    Toal_PlayerCount=6,//扩充玩家数
    Total_StarsCount=7,//获得星星数
    Total_UseSheild=8,//使用保护盾总数
    Total_UseMust=9,//使用无敌辟邪剑总数
    /// <summary>
    /// Left implicit, this member takes 10 from the 9 before it, and the explicit 11 that follows
    /// keeps the later numbers from shifting.
    /// </summary>
    Have_FullSkill,//拥有全部技能
    
    /// <summary>
    /// Numbering resumes explicitly, so new members inserted above must not take 11 or higher.
    /// </summary>
    Resurrection_Count=11,//战胜复活总次数
	Spear_Count=12,//躲避骨头总次数
	BigStrange_Count=13,//战胜boss头总次数
	Kick_CaskCount=14,//踢桶总次数
	Kick_LittleStrangeCount=15,//踢小怪总数
	Kill_BigStrangeCount=16,//攻击老虎总数

}

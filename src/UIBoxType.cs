using UnityEngine;

//界面类型，添加类型后会自动加载相关的预制体
/// <summary>
/// title name mapping  
/// </summary>
public enum UIBoxType
{
    /// <summary>
    /// Screens are loaded by their name, so renaming a member breaks the load of its prefab.
    /// </summary>
    MainInterface = 0,//主界面

    SettingBox,//设置界面
    ModelBox,//模式选择界面

    ShopBox,//商城中心界面

    QuitGameBox,//退出游戏确定界面

    ActivityCenterBox,//任务

    TurnplateBox,//抽奖界面

    KeyConversionBox,//输密钥界面

    ConversionCenterBox,//兑换码界面

    SystemAwardBox, //系统奖励界面

    DuplicateBox,//复活界面

    StrngthBox,//体力界面

    FirstGiftBox,//返还及首次支付

    RankRewardBox,//排名奖励界面

    GiftBox,//祝福礼包

    SupperGiftBagBox,//超级礼包

    FirstBuyBox,//首冲

    LevelInfoBox,//关卡信息

    AoteJiazhuBox,//凹特创世者界面

    AotemanZaohuan,//凹特造缓界面

    NewTurnplateBox,//新 金箍棒抽奖界面

    LockWuJinBox,//锁妖塔界面

    OneKeyFullLevelBox,//一键满级

    AchievementBox,//成就界面

    NewActivityBox,//日常活动界面

    ComplainBox,//目标投诉界面

    ShopItemShowBox,//商城中物品展示界面

    SkillBox,//技能界面
    NewAchievementBox,//新成就界面

    RankingBox,//排行榜界面

    LoginBox,//登陆界面

    AwardNameListBox,//领取奖励的名单界面

    AwardNotificationBox,//领取奖励公告

    /// <summary>
    /// Last screen, so new screens go after it.
    /// </summary>
    AboutUsBox,
}

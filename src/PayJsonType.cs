using UnityEngine;

//支付列表物品类型
public enum PayJsonType 
{
    /// <summary>
    /// Shop is 0, so an unset value reads as Shop.
    /// </summary>
    Shop,//商店
    NewPlayerGiftBag,//新手大礼包
    AoteFamily,//江东凹特大家族
    OneKeyToFullLevel,//一键满级
    JewelGiftBag,//宝石大礼包
    GoldenGiftBag,//金币大礼包
    MiZangGiftBag,//神秘宝藏大礼包
    KuiZengGiftBag,//光之宽增大礼包
    ProtectShieldGiftBag,//保护盾大礼包
    Reborn,//复活物资
    ChangwanGift,//畅玩物资
    PowerGift,//体力物资
    Jubaopeng,// 聚宝盆
    /// <summary>
    /// Notice1 and Notice2 are notice slots rather than purchasable packs.
    /// </summary>
    Notice1,//返回公告用途1
    Notice2,//返回公告用途2
}

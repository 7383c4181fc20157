using UnityEngine;

//支付物品类型
public enum PayItemType 
{ 
	/// <summary>
	/// Starts at 1, so 0 matches no pack.
	/// </summary>
	NewPlayerGift = 1,
    Jubaopeng,
    PowerGift,//体力大礼包
    CoinGift,    //金币大礼包
    Jewel20Gift,//20个宝石礼包
    JewelGift,//120个宝石礼包
    Jewel388Gift,//388个宝石礼包
    OneKeyToFullLevel,//一键满级礼包
    LonggongZibao,//龙宫齐宝
    TiandiMizhang,//天地秘藏
    WeixianLaixi,//危险来袭
    Reborn,//购买复活物资
    JueseGfit,//角色进阶物资
    ChangwanGift,//畅玩物资
    /// <summary>
    /// Positions here are implicit, so appending keeps earlier pack numbers unchanged.
    /// </summary>
    Shop,//物资商店
    FreeZibao,//免费资宝
    JueseZaohuan,//角色造幻
    Xinshoujixu,//新手继续
}

public enum ShopItemType 
{
    //币种
    Null=0,//所有类型
    DoubleCoin,//双倍金币
    Coin,//金币
    Jewel,//宝石
    Power,//体力
}

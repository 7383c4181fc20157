public enum PayVersionItemType 
{
    /// <summary>
    /// Positions are implicit, starting at 0 with ShenHe.
    /// </summary>
    ShenHe,//审核包
    ChangWan,//畅玩包
    LiBaoBai,//礼包白
    LiBaoHei,//礼包黑
}

//金币排列样式
public enum CoinStyle
{
    /// <summary>
    /// Line is 0, so it is the default when nothing else is set.
    /// </summary>
    Line = 0,//直线
    SmallCuvre,//小弧线
    LargeCuvre,//大弧线
    RightTurn,//右转
    LeftTurn,//左转
}

public enum RoadType 
{
    /// <summary>
    /// Forest kinds come before desert kinds, but the transition roads sit between them, so the
    /// order gives no grouping rule.
    /// </summary>
    ForestStraight = 0,//普通路程，无弯道，摄像机不偏转
    ForestBamboo,//竹林，摄像机偏右
    FToDStraight,//从普通到沙漠过渡直路
    ForestKarst,//喀拉斯特，有分叉路
    DesertStraight,//沙漠笔直道路
    DToFStraight,//沙漠到普通过渡路
    DesertCactus,//沙漠仙人掌
    DesertCliff,//沙漠悬崖，有分叉路
    OutskritBridge,//外面的桥或者是沙漠中间的
}

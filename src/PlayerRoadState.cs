using UnityEngine;

public enum PlayerRoadState 
{
    /// <summary>
    /// Null is 0 and marks no road state.
    /// </summary>
    Null=0,
    StraightRoad,//直路上
    TunnelRoad,//地道上
    CrossRoad,//分叉路上
    LowBridge,//低桥上,暂时无用
}

using UnityEngine;

/// <summary>
/// 指示类型
/// </summary>
public enum GuideType 
{
    /// <summary>
    /// Left is 0 and the default guide direction.
    /// </summary>
    Left = 0,//左
    Right,//右
    Jump,//跳
    Roll,//滚动
}

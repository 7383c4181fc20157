/*
 * Three platform values: YiDong is pinned to 0, so DianXin is 1 and LianTong is 2.
 */
using UnityEngine;

//平台类型
public enum PlatformItemType 
{
    YiDong = 0,
    DianXin,
    LianTong,
}

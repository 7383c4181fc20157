using UnityEngine;

//木桶类型
public enum CaskType 
{
    /// <summary>
    /// Only CoinScore is pinned to 0, so the rest count up from it by position.
    /// </summary>
    CoinScore=0,//金币积分，可能出现磁铁，保护盾，无敌辟邪剑
    Magnet,//磁铁
    Sheild,//保护盾
    Enlarge,//无敌辟邪剑
}

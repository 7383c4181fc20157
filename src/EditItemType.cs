using UnityEngine;

public enum EditItemType 
{
    /// <summary>
    /// Obstacles is 0, so it is the default edit category.
    /// </summary>
    Obstacles = 0,//障碍
    UseProps,//使用道具
    PickupProps,//吸收道具
    Other,//其他
    Monster,//怪物
}

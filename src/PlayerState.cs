using UnityEngine;

public enum PlayerState 
{
    /// <summary>
    /// Null is 0 and marks the player in no special state.
    /// </summary>
    Null = 0,
    Roll,//滚动中
    Jump,//普通跳跃
    PreSpringJump,//预备弹簧垫
    SpringJump,//弹簧垫跳跃
    Fly,//飞行
    PreFly,//预备飞行
    LastFly,//最后飞行状态
    Enlarge,//辟邪剑
}

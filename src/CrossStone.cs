/*
 * Skips the obstacle's collection handling while the player is rolling.
 */
using UnityEngine;

public class CrossStone : ObstacleBase
{
    public override void GetItem()
    {
        if(GameData.Instance.CurPlayerState == PlayerState.Roll)
            return;
        base.GetItem();
    }
}

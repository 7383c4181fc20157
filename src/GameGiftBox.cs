/*
 * Gift panel for the play scene. Its Init sets only this class's Instance, not GiftBox.Instance,
 * and Show forwards the type and callback to GiftBox.Show.
 */
using System;

/// <summary>
/// 游戏场景中的礼包界面
/// </summary>
public class GameGiftBox : GiftBox
{
    public static new GameGiftBox Instance;

    public override void Init()
    {
        Instance = this;
    }

    public void Show(PayItemType type, bool flag, Action callback)
    {
        Show(type, callback);
    }
}

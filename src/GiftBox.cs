/*
 * Gift panel: Show stores the item and callback and opens the panel. The buy click asks
 * RenreTroPayManage to pay for the item's number, and only on a "Success" answer does it close the
 * panel and then run the callback.
 */
using System;
using RenreTro;

/// <summary>
/// 礼包界面：购买成功后关闭并执行回调
/// </summary>
public class GiftBox : UIBoxBase
{
    public static GiftBox Instance;
    public PayItemType payItemType;
    private Action callback;

    public override void Init()
    {
        Instance = this;
    }

    public void Show(PayItemType type, Action callback)
    {
        payItemType = type;
        this.callback = callback;
        Show();
    }

    void BuyOnClick()
    {
        RenreTroPayManage.Instance.Pay((int)payItemType, result =>
        {
            if (result.CompareTo("Success") == 0)
            {
                Hide();
                callback();
            }
        });
    }
}

/// <summary>
/// 事件统计
/// </summary>
public static class CollectInfoEvent
{
    public enum EventType
    {
        Purchase_Strength,//购买体力
        Pay_Success,//支付成功
        Pay_Fail,//支付失败
    }

    /// <summary>
    /// Sends the event type's enum name, such as "Pay_Fail", with the key and value, to the
    /// activity's SendEvent.
    /// </summary>
    public static void SendEvent(EventType type, string key, string value)
    {
        AndroidConfigureAgent.CurrentActivity.Call("SendEvent", type.ToString(), key, value);
    }
}

/// <summary>
/// 按钮点击统计
/// </summary>
public static class ButtonOnClickEventCollectTool
{
    /// <summary>
    /// Sends the button name to the Android activity's method of the same name.
    /// </summary>
    public static void CollectButtonOnClickEvent(string name = "")
    {
        AndroidConfigureAgent.CurrentActivity.Call("CollectButtonOnClickEvent", name);
    }
}

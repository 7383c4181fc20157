/// <summary>
/// 当前可响应点击的界面层
/// </summary>
public class EventLayerController : MonoSingletonBase<EventLayerController>
{
    /// <summary>
    /// Current clickable UI layer, set by SetEventLayer, as BlackBGControl.ShowBlackBG does.
    /// </summary>
    public EventLayer CurEventLayer;

    public void SetEventLayer(EventLayer layer)
    {
        CurEventLayer = layer;
    }
}

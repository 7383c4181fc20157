/// <summary>
/// 游戏中可响应点击的层
/// </summary>
public class GameEventLayerController : MonoSingletonBase<GameEventLayerController>
{
    public enum EventLayer
    {
        GuideLayer,//引导层
    }

    /// <summary>
    /// In-game clickable layer; GuideLayer is the only value, and SetEventLayer just stores it.
    /// </summary>
    public EventLayer CurEventLayer;

    public void SetEventLayer(EventLayer layer)
    {
        CurEventLayer = layer;
    }
}

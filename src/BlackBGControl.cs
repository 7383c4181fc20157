/// <summary>
/// 对话框后的黑色遮罩
/// </summary>
public class BlackBGControl : MonoSingletonBase<BlackBGControl>
{
    public int CurBgLayer;

    /// <summary>
    /// Records the layer, shows the mask and makes eventLayer the clickable layer through
    /// EventLayerController.
    /// </summary>
    public void ShowBlackBG(int layer, float time, float alpha, EventLayer eventLayer)
    {
        CurBgLayer = layer;
        gameObject.SetActive(true);
        EventLayerController.Instance.SetEventLayer(eventLayer);
    }

    /// <summary>
    /// Only deactivates the mask; CurBgLayer keeps its last value.
    /// </summary>
    public void HideBlackBG(float time)
    {
        gameObject.SetActive(false);
    }
}

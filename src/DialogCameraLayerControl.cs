/// <summary>
/// 对话框摄像机的事件层
/// </summary>
public class DialogCameraLayerControl : MonoSingletonBase<DialogCameraLayerControl>
{
    public enum DialogEventLayer
    {
        Default,
    }

    /// <summary>
    /// Holds the dialog camera's current event layer; SetEventLayer only overwrites it.
    /// </summary>
    public DialogEventLayer CurDialogEventLayer;

    public void SetEventLayer(DialogEventLayer layer)
    {
        CurDialogEventLayer = layer;
    }
}

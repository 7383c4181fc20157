using System.Collections.Generic;

/// <summary>
/// 记录正在显示的界面
/// </summary>
public class UIController : MonoSingletonBase<UIController>
{
    public List<UIBoxType> ShowBoxList = new List<UIBoxType>();

    /// <summary>
    /// Appends even when the type is already listed, and Hide removes only the first match, so two
    /// Shows need two Hides.
    /// </summary>
    public void Show(UIBoxType type)
    {
        ShowBoxList.Add(type);
    }

    public void Hide(UIBoxType type)
    {
        ShowBoxList.Remove(type);
    }
}

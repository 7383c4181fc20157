/// <summary>
/// 提示文字
/// </summary>
public class TipPoolManager : MonoSingletonBase<TipPoolManager>
{
    public EasyFontTextMesh tipText;

    /// <summary>
    /// Shows the tip text object and writes the item type's enum name into it.
    /// </summary>
    public void ShowSpecialEventsText(ItemType type)
    {
        tipText.gameObject.SetActive(true);
        tipText.text = type.ToString();
    }
}

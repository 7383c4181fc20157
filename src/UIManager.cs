/// <summary>
/// 初始化场景中所有界面
/// </summary>
public class UIManager : MonoSingletonBase<UIManager>
{
    /// <summary>
    /// Runs Init on every active panel so that each one registers its Instance.
    /// </summary>
    public void Init()
    {
        foreach (UIBoxBase box in FindObjectsOfType<UIBoxBase>())
            box.Init();
    }
}

/// <summary>
/// 初始化场景中所有道具和障碍
/// </summary>
public class CreateItemGroupManage : MonoSingletonBase<CreateItemGroupManage>
{
    /// <summary>
    /// Initializes every ItemBase found on an active object in the scene.
    /// </summary>
    public void Init()
    {
        foreach (ItemBase item in FindObjectsOfType<ItemBase>())
            item.Init();
    }
}

/// <summary>
/// 复活界面
/// </summary>
public class RebornBox : UIBoxBase
{
    public static RebornBox Instance;
    public EasyFontTextMesh HintText;

    public override void Init()
    {
        Instance = this;
    }

    //复活：关闭界面，玩家继续
    public void RebornAnim()
    {
        Hide();
        // Clears the dead flag that obstacles set, so distance counting resumes.
        GameData.Instance.IsDead = false;
    }
}

/// <summary>
/// 继续游戏界面
/// </summary>
public class GameResumeBox : UIBoxBase
{
    public static GameResumeBox Instance;

    /// <summary>
    /// Registers this panel as the shared Instance when UIManager initializes the panels.
    /// </summary>
    public override void Init()
    {
        Instance = this;
    }
}

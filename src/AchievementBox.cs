/*
 * Daily achievement panel: Init registers this panel as Instance, and Refresh writes each progress
 * entry as "key value" on its own line.
 */
using System.Linq;

/// <summary>
/// 每日成就界面
/// </summary>
public class AchievementBox : UIBoxBase
{
    public static AchievementBox Instance;
    public EasyFontTextMesh ProgressText;

    public override void Init()
    {
        Instance = this;
    }

    public void Refresh()
    {
        ProgressText.text = string.Join("\n", AchievementCheckManage.Instance.Progress.Select(p => p.Key + " " + p.Value));
    }
}

/*
 * New-achievement panel: Init registers this panel as Instance, and Refresh writes each best value
 * as "key value" on its own line.
 */
using System.Linq;

/// <summary>
/// 新成就界面
/// </summary>
public class NewAchievementBox : UIBoxBase
{
    public static NewAchievementBox Instance;
    public EasyFontTextMesh ProgressText;

    public override void Init()
    {
        Instance = this;
    }

    public void Refresh()
    {
        ProgressText.text = string.Join("\n", NewAchievementCheckManager.Instance.Progress.Select(p => p.Key + " " + p.Value));
    }
}

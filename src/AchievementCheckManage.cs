/*
 * Keeps a running total per achievement type: Check adds count to it, and a missing type starts at
 * zero, so Check(t, 3) then Check(t, 2) leaves 5.
 */
using System.Collections.Generic;

/// <summary>
/// 每日成就进度
/// </summary>
public class AchievementCheckManage : MonoSingletonBase<AchievementCheckManage>
{
    public Dictionary<AchievementType, int> Progress = new Dictionary<AchievementType, int>();

    public void Check(AchievementType type, int count)
    {
        Progress.TryGetValue(type, out int value);
        Progress[type] = value + count;
    }
}

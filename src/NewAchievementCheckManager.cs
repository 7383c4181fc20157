/*
 * Keeps the best value per type: Check stores a value only when the type is new or the value is
 * higher, so 80 after 100 leaves 100.
 */
using System.Collections.Generic;

/// <summary>
/// 成就进度，保留最高值
/// </summary>
public class NewAchievementCheckManager : MonoSingletonBase<NewAchievementCheckManager>
{
    public Dictionary<NewAchievementType, float> Progress = new Dictionary<NewAchievementType, float>();

    public void Check(NewAchievementType type, float value)
    {
        if (!Progress.TryGetValue(type, out float best) || value > best)
            Progress[type] = value;
    }
}

/// <summary>
/// Global quality flag, true by default; the tests set it before GameController starts.
/// </summary>
public static class QualitySetting
{
    public static bool IsHighQuality = true;
}

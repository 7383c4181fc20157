/// <summary>
/// Looks up skill columns by id in the table loaded from Data/SkillData, held in one instance that
/// Instance creates on first use. Text columns return the raw cell, UpgradeCount an int array split
/// on '|', and Duration and AddValue floats.
/// </summary>
public class SkillData : IData
{
	private static SkillData instance;
	
	private SkillData()
	{
        InitData("Data/SkillData");
	}
	
	public static SkillData Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new SkillData();
			}
			return instance;
		}
	}
	
	public string GetSkillName(int id)
	{
		return GetProperty("SkillName", id);
	}
	public string GetSkillIcon(int id)
	{
		return GetProperty("SkillIcon", id);
	}
	public float GetDuration(int id)
	{
		// The table writes decimals with a point whatever the device's locale; an empty or
		// non-numeric cell throws.
		return float.Parse(GetProperty("Duration", id), System.Globalization.CultureInfo.InvariantCulture);
	}
	public string GetUpgradeType(int id)
	{
		return GetProperty("UpgradeType", id);
	}
	public string GetUpgradeTypeIcon(int id)
	{
		return GetProperty("UpgradeTypeIcon", id);
	}
	public int[] GetUpgradeCount(int id)
	{
        string data = GetProperty("UpgradeCount", id);
        return ConvertTool.StringToAnyTypeArray<int>(data, '|');
	}
	public string GetSkillDesc(int id)
	{
		return GetProperty("SkillDesc", id);
	}
	public float GetAddValue(int id)
	{
		// Parsed like Duration with the invariant culture, so a point decimal is expected and an
		// empty cell throws.
		return float.Parse(GetProperty("AddValue", id), System.Globalization.CultureInfo.InvariantCulture);
	}
};

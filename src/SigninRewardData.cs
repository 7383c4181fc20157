/*
 * Reads sign-in reward columns by id from the table at Data/SigninRewardData through one shared
 * instance, returning each cell either as raw text or as an array parsed with '|' as the
 * separator.
 */
using UnityEngine;

public class SigninRewardData : IData {

    static SigninRewardData instance;

    private SigninRewardData() {
        InitData("Data/SigninRewardData");
    }

    public static SigninRewardData Instance {
        get {
            // The private constructor loads the table, so it runs only on the first read of
            // Instance; later reads reuse that instance.
            if (instance==null) {
                instance = new SigninRewardData();
            }
            return instance;
        }
    }

    public int[] GetSigninRewardType(int id) {
        string data = GetProperty("RewardType",id);
        return ConvertTool.StringToAnyTypeArray<int>(data, '|');
    }
    public int[] GetSigninRewardCount(int id) {
        string data = GetProperty("RewardCount",id);
        return ConvertTool.StringToAnyTypeArray<int>(data, '|');
    }
    public string[] GetIconName(int id) {
        string data = GetProperty("IconName",id);
        return ConvertTool.StringToAnyTypeArray<string>(data, '|');
    }
    public string GetNote(int id) {
        return GetProperty("Note",id);
    }
}

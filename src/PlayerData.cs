/*
 * Player save kept entirely in PlayerPrefs under fixed keys; item counts use "ItemNum" plus the
 * enum name, such as "ItemNumCoin". A missing key reads as PlayerPrefs' default, so counts start
 * at 0, and SaveData flushes everything with PlayerPrefs.Save.
 */
using UnityEngine;

/// <summary>
/// 玩家存档，全部存于PlayerPrefs
/// </summary>
public class PlayerData : SingletonBase<PlayerData>
{
    public enum ItemType
    {
        Coin,//金币
        Jewel,//钻石
        Magnet,//磁铁
        ProtectShield,//保护盾
        MustKill,//无敌辟邪剑
    }

    public int GetItemNum(ItemType type)
    {
        return PlayerPrefs.GetInt("ItemNum" + type);
    }

    public void SetItemNum(ItemType type, int num)
    {
        PlayerPrefs.SetInt("ItemNum" + type, num);
    }

    public void AddItemNum(ItemType type, int num)
    {
        // Reads and then writes: 5 coins plus 3 stores 8.
        SetItemNum(type, GetItemNum(type) + num);
    }

    public void ReduceItemNum(ItemType type, int num)
    {
        // Stores the current count minus num, so 5 minus 2 leaves 3.
        SetItemNum(type, GetItemNum(type) - num);
    }

    public string GetRankRewardDate()
    {
        return PlayerPrefs.GetString("RankRewardDate");
    }

    public void SetRankRewardDate(string day)
    {
        PlayerPrefs.SetString("RankRewardDate", day);
    }

    //首次礼包未领取时为true
    public bool GetFirstGift()
    {
        // A missing key defaults to 1, so a new player still has the first gift.
        return PlayerPrefs.GetInt("FirstGift", 1) == 1;
    }

    public void SetFirstGift(bool isFirstGift)
    {
        PlayerPrefs.SetInt("FirstGift", isFirstGift ? 1 : 0);
    }

    //游戏模式，"WuJin"为无尽模式
    public string GetGameMode()
    {
        return PlayerPrefs.GetString("GameMode");
    }

    public void SetShowRebornGuide(bool isShow)
    {
        PlayerPrefs.SetInt("ShowRebornGuide", isShow ? 1 : 0);
    }

    public void SetSkillState(int index, int state)
    {
        // Uses one key per index, such as "SkillState2".
        PlayerPrefs.SetInt("SkillState" + index, state);
    }

    public int GetSkillManJiCount()
    {
        return PlayerPrefs.GetInt("SkillManJiCount");
    }

    public void SetSkillManJiCount(int count)
    {
        PlayerPrefs.SetInt("SkillManJiCount", count);
    }

    //体力
    public void AddStrength(int num)
    {
        // Missing strength counts as 0, so a first AddStrength(5) stores 5.
        PlayerPrefs.SetInt("Strength", PlayerPrefs.GetInt("Strength") + num);
    }

    public void SaveData()
    {
        PlayerPrefs.Save();
    }
}

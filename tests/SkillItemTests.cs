/*
 * Tests a skill row. A skill id encodes the type in its hundreds digit and the level in its last
 * two digits, so 305 is type 3 at level 5. `Init(id)` fills the icon, cost, texts and star count.
 * An upgrade that can be afforded deducts the cost and saves id + 1 under `SkillState` followed by
 * id / 100. When the player is short of the currency, the upgrade opens the coin or jewel gift box
 * that matches the current scene instead.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;
using Item = PlayerData.ItemType;

public class SkillItemTests : SceneTest
{
    readonly SkillItem item;
    readonly GiftBox giftBox;
    readonly GameGiftBox gameGiftBox;

    public SkillItemTests()
    {
        item = Make<SkillItem>();
        item.SkillIcon = Make<tk2dSprite>();
        item.CostType = Make<tk2dSprite>();
        item.SkillDesc = Make<EasyFontTextMesh>();
        item.CostCount = Make<EasyFontTextMesh>();
        item.UpgradeBtText = Make<EasyFontTextMesh>();
        item.SkillIconName = Make<EasyFontTextMesh>();
        item.SkillTime = Make<EasyFontTextMesh>();
        item.UpgradeBt = Make<Collider>();
        item.ManJiTran = new GameObject("ManJi").transform;
        item.BuffFrontStar = new GameObject("Stars").transform;
        // Ten star children, so `Stars` counts how many of the first ten are active.
        for (int i = 0; i < 10; i++)
            new GameObject("Star").transform.parent = item.BuffFrontStar;
        Make<AchievementBox>().ProgressText = Make<EasyFontTextMesh>();
        Make<NewAchievementBox>().ProgressText = Make<EasyFontTextMesh>();
        giftBox = Make<GiftBox>();
        gameGiftBox = Make<GameGiftBox>();
        UIManager.Instance.Init();
        // Both gift boxes are hidden after the UI manager's `Init`, so any box found active later
        // was opened by the click.
        giftBox.Hide();
        gameGiftBox.Hide();
    }

    int Stars => Enumerable.Range(0, 10).Count(i => item.BuffFrontStar.GetChild(i).gameObject.activeSelf);

    [Fact]
    public void ShowAndUpgradeASkill()
    {
        item.Init(305);

        // Level 5 shows five stars, and the jewel cost is 60.
        Assert.Equal(5, Stars);
        Assert.Equal("60", item.CostCount.text);
        Assert.Equal(("skill_sword", "icon_jewel"), (item.SkillIcon.spriteName, item.CostType.spriteName));
        Assert.Equal(("无敌辟邪剑", "冲破一切障碍", "5"), (item.SkillIconName.text, item.SkillDesc.text, item.SkillTime.text));
        // `Init` alone records no achievement progress.
        Assert.Empty(AchievementCheckManage.Instance.Progress);

        // 100 jewels minus the 60 cost leaves 40. Level 6 then costs "70" and lights six stars.
        PlayerData.Instance.SetItemNum(Item.Jewel, 100);
        item.gameObject.SendMessage("UpgradeBtBtOnClick");

        Assert.Equal(40, ItemNum(Item.Jewel));
        Assert.Equal(306, PlayerPrefs.GetInt("SkillState3"));
        Assert.Contains("Android TDOnPurchase", Output.ToString());
        Assert.Equal((6, "70"), (Stars, item.CostCount.text));
        Assert.Equal("Meiri_UpgradeSkillCount 1", AchievementBox.Instance.ProgressText.text);
    }

    [Fact]
    public void TimeUnderACommaDecimalLocale()
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        // de-DE writes decimals with a comma, yet the time text must still read "5". The previous
        // culture is restored in `finally` so later tests are unaffected.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try { item.Init(305); }
        finally { CultureInfo.CurrentCulture = culture; }

        Assert.Equal("5", item.SkillTime.text);
    }

    [Fact]
    public void LevelZeroAndFullLevel()
    {
        // Level 0 shows no stars.
        item.Init(300);
        Assert.Equal(0, Stars);
        Assert.Empty(AchievementCheckManage.Instance.Progress);

        PlayerData.Instance.SetItemNum(Item.Jewel, 100);
        // 309 is level 9. Upgrading it reaches full level, which increments the full-skill count
        // and hides the cost and upgrade controls in favour of `ManJiTran`.
        item.Init(309);
        item.gameObject.SendMessage("UpgradeBtBtOnClick");

        Assert.Equal(1, PlayerData.Instance.GetSkillManJiCount());
        Assert.Equal("Have_FullSkill 1", NewAchievementBox.Instance.ProgressText.text);
        Assert.False(item.UpgradeBt.gameObject.activeSelf || item.CostType.gameObject.activeSelf || item.CostCount.gameObject.activeSelf);
        Assert.True(item.ManJiTran.gameObject.activeSelf);
    }

    [Theory]
    [InlineData(105, "MainScene", PayItemType.CoinGift)]
    [InlineData(105, "PlayGameScene", PayItemType.CoinGift)]
    [InlineData(305, "MainScene", PayItemType.JewelGift)]
    [InlineData(305, "PlayGameScene", PayItemType.JewelGift)]
    public void ShortOfTheItemOffersAGiftThenUpgradesOnPurchase(int skillId, string scene, PayItemType pack)
    {
        // Set after the base class loaded the level. "PlayGameScene" routes the offer to
        // `GameGiftBox`, and any other scene routes it to `GiftBox`.
        Application.loadedLevelName = scene;
        GiftBox shown = scene == "PlayGameScene" ? gameGiftBox : giftBox;
        item.Init(skillId);

        item.gameObject.SendMessage("UpgradeBtBtOnClick");

        Assert.Equal((true, pack), (shown.gameObject.activeSelf, shown.payItemType));
        Assert.False((shown == giftBox ? gameGiftBox : giftBox).gameObject.activeSelf);
        // With empty balances, the click only opens the offer and charges nothing.
        Assert.Equal(0, ItemNum(Item.Coin) + ItemNum(Item.Jewel));

        PlayerData.Instance.SetItemNum(Item.Coin, 5000);
        PlayerData.Instance.SetItemNum(Item.Jewel, 100);
        // Balances are set by hand so the upgrade retried after a successful pay can be afforded.
        // The saved state then advances by one.
        AndroidJavaObject.PayAnswer = "Success";
        shown.gameObject.SendMessage("BuyOnClick");

        Assert.Equal(skillId + 1, PlayerPrefs.GetInt("SkillState" + skillId / 100));
    }
}

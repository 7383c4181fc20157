/*
 * Tests buying stamina. After `InitItem(manager, 5, 300)` the row shows "X5" and "300". Exactly
 * enough coins buys 5 stamina, plays both sounds and sends an event that carries the jewel count.
 * One coin short opens the coin gift box instead, and a successful payment retries the purchase.
 */
using UnityEngine;
using Xunit;
using Item = PlayerData.ItemType;

public class StrengthItemTests : SceneTest
{
    readonly StrengthItem item;

    public StrengthItemTests()
    {
        item = Make<StrengthItem>();
        item.tmStrengthAdd = Make<EasyFontTextMesh>();
        item.tmCost = Make<EasyFontTextMesh>();
        // Amount 5 for a price of 300 coins.
        item.InitItem(Make<StrengthBoxManage>(), 5, 300);
    }

    [Fact]
    public void BuyStaminaWithCoins()
    {
        Assert.Equal(("X5", "300"), (item.tmStrengthAdd.text, item.tmCost.text));
        PlayerData.Instance.SetItemNum(Item.Coin, 300);
        // The jewel balance of 7 is what the purchase event reports.
        PlayerData.Instance.SetItemNum(Item.Jewel, 7);

        item.gameObject.SendMessage("BuyStrengthByCoin");

        Assert.Equal((0, 5), (ItemNum(Item.Coin), PlayerPrefs.GetInt("Strength")));
        Assert.Contains("Sound/ButtonClick", Output.ToString());
        Assert.Contains("Sound/CashMachine", Output.ToString());
        Assert.Contains("Android SendEvent(Purchase_Strength, 用户钻石数, 7)", Output.ToString());
    }

    [Fact]
    public void ShortOfCoinsOffersTheCoinGiftAndRetriesAfterPaying()
    {
        GiftBox giftBox = Make<GiftBox>();
        UIManager.Instance.Init();
        giftBox.Hide();
        // 299 coins is one short of the 300 price, so nothing is bought.
        PlayerData.Instance.SetItemNum(Item.Coin, 299);

        item.BuyStrengthByCoin();

        Assert.Equal((299, 0), (ItemNum(Item.Coin), PlayerPrefs.GetInt("Strength")));
        Assert.Equal((true, PayItemType.CoinGift), (giftBox.gameObject.activeSelf, giftBox.payItemType));

        PlayerData.Instance.SetItemNum(Item.Coin, 400);
        AndroidJavaObject.PayAnswer = "Success";
        // After the payment succeeds the purchase is retried: 400 − 300 leaves 100 coins and
        // stamina becomes 5.
        giftBox.gameObject.SendMessage("BuyOnClick");

        Assert.Contains("Android Pay(4, PayManage, CallBack)", Output.ToString());
        Assert.Equal((100, 5), (ItemNum(Item.Coin), PlayerPrefs.GetInt("Strength")));
    }
}

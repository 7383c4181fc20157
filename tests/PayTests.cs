/*
 * Drives payment through the Android stub: an unpaid answer and then a paid one, the gift box's
 * buy click for each answer, and the activity's volume switch. A pay prints its code and
 * description, calls the activity's Pay with object name and callback method, saves prefs and
 * reports Pay_Fail or Pay_Success.
 */
using System.Collections.Generic;
using RenreTro;
using UnityEngine;
using Xunit;

public class PayTests : SceneTest
{
    readonly List<string> results = new List<string>();

    [Fact]
    public void PayUnpaidThenPaid()
    {
        // PayAnswer starts as "Fail", so the first answer is a failure.
        RenreTroPayManage.Instance.Pay(4, results.Add);

        Assert.Contains("PayCode:4 Des:金币大礼包", Output.ToString());
        Assert.Contains("Android Pay(4, PayManage, CallBack)", Output.ToString());
        Assert.Equal(new[] { "Fail" }, results);
        Assert.Contains("PlayerPrefs saved", Output.ToString());
        Assert.Contains("Android SendEvent(Pay_Fail, 用户钻石数, 0)", Output.ToString());

        AndroidJavaObject.PayAnswer = "Success";
        RenreTroPayManage.Instance.Pay(4, results.Add);
        // results still ends with only two entries, so this extra answer reaches no callback.
        RenreTroPayManage.Instance.gameObject.SendMessage("CallBack", "Success");

        Assert.Equal(new[] { "Fail", "Success" }, results);
        Assert.Contains("Android SendEvent(Pay_Success, 用户钻石数, 0)", Output.ToString());
    }

    [Theory]
    [InlineData("Success", false)]
    [InlineData("Fail", true)]
    public void GiftBoxRunsItsCallbackOnlyWhenPaid(string answer, bool staysOpen)
    {
        GiftBox giftBox = Make<GiftBox>();
        UIManager.Instance.Init();
        GiftBox.Instance.Show(PayItemType.JewelGift, () => results.Add("bought"));
        AndroidJavaObject.PayAnswer = answer;

        giftBox.gameObject.SendMessage("BuyOnClick");

        // JewelGift is paid as item 6.
        Assert.Contains("Android Pay(6, PayManage, CallBack)", Output.ToString());
        Assert.Equal(staysOpen, giftBox.gameObject.activeSelf);
        Assert.Equal(staysOpen ? 0 : 1, results.Count);
    }

    [Fact]
    public void ActivitySwitchesTheVolume()
    {
        AudioManger audio = AudioManger.Instance;
        GameObject payManage = RenreTroPayManage.Instance.gameObject;
        // Disabling and then enabling the pay object makes it ask the activity for the volume
        // state, printed as getVolumeOn(True).
        payManage.SetActive(false);
        payManage.SetActive(true);
        Assert.Contains("Android getVolumeOn(True)", Output.ToString());

        // The activity's "false" mutes both volumes, so PlaySound loads nothing; "true" later sets
        // sound back to 1 but leaves music at the 0.5 set before.
        payManage.SendMessage("setVolumeOn", "false");
        Assert.Equal((0f, 0f), (audio.MusicVolume, audio.SoundVolume));
        audio.PlaySound(AudioManger.SoundName.Get);
        Assert.DoesNotContain("Sound/Get", Output.ToString());
        payManage.SetActive(false);
        payManage.SetActive(true);
        Assert.Contains("Android getVolumeOn(False)", Output.ToString());

        audio.MusicVolume = 0.5f;
        payManage.SendMessage("setVolumeOn", "true");
        Assert.Equal((0.5f, 1f), (audio.MusicVolume, audio.SoundVolume));
    }
}

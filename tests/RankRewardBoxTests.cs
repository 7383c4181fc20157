/*
 * Tests the rank reward box. `show(index)` grants a reward pack and records today as the claim
 * date. It also raises the dimmer to layer 59 and the event layer to SecondDialog. Closing the box
 * hides its body, marks it signed in and hands back whatever dimmer and event layer were showing
 * before. The constructor wires the four node transforms before `UIManager.Instance.Init()`.
 */
using System;
using UnityEngine;
using Xunit;
using Item = PlayerData.ItemType;

public class RankRewardBoxTests : SceneTest
{
    readonly RankRewardBox box;
    /// <summary>
    /// Joins the year and the day of the year with a hyphen, so the value only matches on the same
    /// calendar day.
    /// </summary>
    static string Today => DateTime.Now.Year + "-" + DateTime.Now.DayOfYear;

    public RankRewardBoxTests()
    {
        box = Make<RankRewardBox>();
        box.BodyTran = new GameObject("Body").transform;
        box.TextModeTran = new GameObject("TextMode").transform;
        box.ItemNode = new GameObject("ItemNode").transform;
        box.DiamondNode = new GameObject("DiamondNode").transform;
        // Runs last, once the box and its node transforms already exist in the level.
        UIManager.Instance.Init();
    }

    (int, bool, EventLayer) Dimmer => (BlackBGControl.Instance.CurBgLayer, BlackBGControl.Instance.gameObject.activeSelf, EventLayerController.Instance.CurEventLayer);

    [Fact]
    public void ClaimItemsThenClose()
    {
        // The layer is set to UI first, so the check after closing can show the box returned to it
        // rather than to a default.
        EventLayerController.Instance.SetEventLayer(EventLayer.UI);

        // From empty prefs, pack 0 gives 13 magnets, 10 shields, 7 must-kill and 88 jewels. It
        // also writes `FirstGift` as 0 and shows the item node.
        box.show(0);

        Assert.Equal((13, 10, 7, 88), (ItemNum(Item.Magnet), ItemNum(Item.ProtectShield), ItemNum(Item.MustKill), ItemNum(Item.Jewel)));
        Assert.Equal(0, PlayerPrefs.GetInt("FirstGift", 1));
        Assert.True(box.ItemNode.gameObject.activeSelf && !box.DiamondNode.gameObject.activeSelf);
        Assert.Equal(Today, PlayerData.Instance.GetRankRewardDate());
        Assert.Equal((59, true, EventLayer.SecondDialog), Dimmer);
        Assert.Contains(UIBoxType.FirstGiftBox, UIController.Instance.ShowBoxList);
        Assert.Equal((Vector3.zero, Vector3.one), (box.transform.localPosition, box.transform.localScale));

        // `SendMessage` calls the handler by name, the same route a button click takes.
        box.gameObject.SendMessage("CloseOnClick");

        Assert.Contains("Android CollectButtonOnClickEvent", Output.ToString());
        Assert.Contains("Sound/CloseBtClick", Output.ToString());
        Assert.False(box.BodyTran.gameObject.activeSelf);
        Assert.DoesNotContain(UIBoxType.FirstGiftBox, UIController.Instance.ShowBoxList);
        Assert.Equal((59, false, EventLayer.UI), Dimmer);
        Assert.True(box.isSignin);

        // A second `show(0)` after closing adds 10 magnets (13→23) but no jewels, so the 88 jewels
        // are granted only once.
        box.show(0);
        Assert.Equal((23, 88), (ItemNum(Item.Magnet), ItemNum(Item.Jewel)));
    }

    [Fact]
    public void SigninIsTodaysClaimDate()
    {
        Assert.False(box.isSignin);
        PlayerData.Instance.SetRankRewardDate(Today);
        // `Init` compares the stored claim date with `Today` and sets `isSignin` when they are
        // equal.
        box.Init();
        Assert.True(box.isSignin);
    }

    [Fact]
    public void GemsAtLowQualityAndNoSecondGrantWhileOpen()
    {
        QualitySetting.IsHighQuality = false;

        // Pack 1 gives 3 magnets and 888 jewels and shows the diamond node. The `show(0)` that
        // follows while the box is still open adds nothing, so the totals stay (3, 888).
        box.show(1);
        box.show(0);

        Assert.Equal((3, 888), (ItemNum(Item.Magnet), ItemNum(Item.Jewel)));
        Assert.True(box.DiamondNode.gameObject.activeSelf && !box.ItemNode.gameObject.activeSelf);
        Assert.Equal(Vector3.zero, box.transform.localPosition);
    }

    [Fact]
    public void CloseOverADialogGivesTheDimmerBack()
    {
        // An existing dimmer at layer 40 under the Dialog event layer is what the box must restore
        // on close.
        BlackBGControl.Instance.ShowBlackBG(40, 0, 0.5f, EventLayer.Dialog);
        box.show(0);

        box.CloseOnClick();

        // Closing goes back to (40, active, Dialog) rather than switching the dimmer off.
        Assert.Equal((40, true, EventLayer.Dialog), Dimmer);
    }
}

/*
 * Drives the revive guide for a dead player. `Show` hides the reborn box's hint and disables the
 * Android back key. It sets the dimmer to layer 80 and the game event layer to GuideLayer,
 * activates the guide and its button, and moves the hand. Clicking reborn re-enables the back key,
 * writes `ShowRebornGuide` as 0, hides the guide and the reborn box, and clears `IsDead`.
 */
using UnityEngine;
using Xunit;

public class RebornGuideTests : SceneTest
{
    [Fact]
    public void GuideShowsThenRebornClickRevivesThePlayer()
    {
        RebornBox rebornBox = Make<RebornBox>();
        rebornBox.HintText = Make<EasyFontTextMesh>();
        UIManager.Instance.Init();
        RebornGuide guide = Make<RebornGuide>();
        guide.RebornBtn = new GameObject("RebornBtn");
        guide.Hand = new GameObject("Hand").transform;
        // Starting the hand at (1, 2, 0) makes the later (35, -133, 0) check prove that `Show`
        // moved it.
        guide.Hand.localPosition = new Vector3(1, 2, 0);
        guide.RebornBtn.SetActive(false);
        // The guide and its button start inactive, so their active state after `Show` comes from
        // `Show` itself.
        guide.gameObject.SetActive(false);
        GameData.Instance.IsDead = true;

        guide.Init();
        guide.Show();

        Assert.False(rebornBox.HintText.gameObject.activeSelf);
        Assert.False(GameBackClickManage.Instance.AndroidBackKeyEnable);
        Assert.Equal((80, EventLayer.UI), (BlackBGControl.Instance.CurBgLayer, EventLayerController.Instance.CurEventLayer));
        Assert.Equal(GameEventLayerController.EventLayer.GuideLayer, GameEventLayerController.Instance.CurEventLayer);
        Assert.True(guide.gameObject.activeSelf && guide.RebornBtn.activeSelf);
        Assert.Equal(new Vector3(35, -133, 0), guide.Hand.localPosition);

        // The flag is written as true first, so reading 0 afterwards (default 1) proves the click
        // rewrote it.
        PlayerData.Instance.SetShowRebornGuide(true);
        guide.gameObject.SendMessage("RebornOnClick");

        Assert.Contains("Android CollectButtonOnClickEvent", Output.ToString());
        Assert.Contains("Sound/ButtonClick", Output.ToString());
        Assert.True(GameBackClickManage.Instance.AndroidBackKeyEnable);
        Assert.Equal(0, PlayerPrefs.GetInt("ShowRebornGuide", 1));
        Assert.False(guide.gameObject.activeSelf || rebornBox.gameObject.activeSelf);
        Assert.False(GameData.Instance.IsDead);
    }
}

/*
 * Covers behaviour during a run. The coin counter follows `GameData` setters directly. Distance
 * and speed advance through `GameData.Update`, driven one frame at a time by `Frame`. Item pickups
 * go through the player's `OnTriggerEnter`. Jewel visibility depends on the mode and on replay.
 * The tests also cover coin recycling into the pool and where the horizontal bar places its text.
 */
using PathologicalGames;
using UnityEngine;
using Xunit;

public class RunTests : SceneTest
{
    [Fact]
    public void CoinCounterShowsCoinsAndMultiplier()
    {
        GameObject counter = new GameObject("CoinCount");
        tk2dTextMesh text = counter.AddComponent<tk2dTextMesh>();
        CoinCount coinCount = counter.AddComponent<CoinCount>();
        coinCount.coinMultiText = Make<tk2dTextMesh>();

        // 12.7 coins display as "12", so the value is truncated, not rounded. The text changes on
        // assignment, with no frame in between.
        GameData.Instance.CollectCoin = 12.7f;
        GameData.Instance.CoinMultiple = 2;
        Assert.Equal("12", text.text);
        Assert.Equal("X2", coinCount.coinMultiText.text);
        Assert.True(coinCount.coinMultiText.gameObject.activeSelf);

        GameData.Instance.CoinMultiple = 1;
        Assert.False(coinCount.coinMultiText.gameObject.activeSelf);

        // Once the counter is inactive it ignores later changes and keeps "12".
        counter.SetActive(false);
        GameData.Instance.CollectCoin = 20;
        Assert.Equal("12", text.text);
    }

    /// <summary>
    /// Simulates one frame that lasts `deltaTime` seconds by calling `GameData`'s `Update` through
    /// `SendMessage`.
    /// </summary>
    static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        GameData.Instance.gameObject.SendMessage("Update");
    }

    [Fact]
    public void EndlessRunShowsMilestonesAndSpeedsUpToTheCap()
    {
        // The "WuJin" mode is the one where milestones appear and speed rises.
        PlayerPrefs.SetString("GameMode", "WuJin");
        GameData data = GameData.Instance;
        data.Init();
        data.isStartRun = true;
        // Speed starts at 20 with a cap of 24.
        data.runSpeed = data.origRunSpeed = 20;
        data.maxRunSpeed = 24;
        EasyFontTextMesh text = Make<EasyFontTextMesh>();
        text.gameObject.AddComponent<RunDistance>();

        // 25 s × 20 = 500 m, which shows "500m" and raises both speeds by 2 to 22. The next 25 s ×
        // 22 = 550 brings the total to 1050 m. The label shows "1000m" and speed reaches the 24
        // cap.
        Frame(25);
        Assert.Equal(("500m", 22f, 22f), (text.text, data.runSpeed, data.origRunSpeed));
        Frame(25);
        Assert.Equal(("1000m", 24f, 24f), (text.text, data.runSpeed, data.origRunSpeed));
        // 40 s × 24 = 960 brings the total to 2010 m, so the label shows the 2000 m milestone, not
        // the exact distance, and speed stays at the cap. A further 90 s × 24 = 2160 reaches 4170
        // m, shown as "4000m".
        Frame(40);
        Assert.Equal(("2000m", 24f), (text.text, data.runSpeed));
        Frame(90);
        Assert.Equal("4000m", text.text);

        // With the label inactive, another 90 s advances the distance but the text stays "4000m".
        text.gameObject.SetActive(false);
        Frame(90);
        Assert.Equal("4000m", text.text);
    }

    [Fact]
    public void DistanceStopsWhilePausedOrOverAndOtherModesShowNoMilestones()
    {
        GameData data = GameData.Instance;
        data.Init();
        data.isStartRun = true;
        EasyFontTextMesh text = Make<EasyFontTextMesh>();
        text.gameObject.AddComponent<RunDistance>();

        // With the mode pref empty, 30 s × 20 = 600 m. No milestone text is written and speed does
        // not rise.
        Frame(30);
        Assert.Equal(20 * 30, data.RunDistance);
        Assert.Null(text.text);
        Assert.Equal(20, data.runSpeed);

        // Neither a paused frame nor a frame after death adds distance, so the total stays at 600.
        data.IsPause = true;
        Frame(1);
        data.IsPause = false;
        data.IsDead = true;
        Frame(1);
        Assert.Equal(20 * 30, data.RunDistance);
    }

    (PlayerController, T) Pickup<T>() where T : ItemBase, new()
    {
        PlayerController player = Make<PlayerController>();
        // The player needs this particle system for the pickup to start playing it.
        player.getNewPropParticle = Make<ParticleSystem>();
        T item = Make<T>();
        // The item's collider is what `Touch` passes to the player's trigger handler.
        item.gameObject.AddComponent<Collider>();
        return (player, item);
    }

    /// <summary>
    /// Stands in for a collision by sending `OnTriggerEnter` to the player with the item's
    /// collider.
    /// </summary>
    static void Touch(PlayerController player, ItemBase item) =>
        player.gameObject.SendMessage("OnTriggerEnter", item.GetComponent<Collider>());

    [Fact]
    public void JewelPickupCountsPlaysAndHides()
    {
        (PlayerController player, Jewel jewel) = Pickup<Jewel>();
        // `Init` runs after the objects exist, so `CollectJewel` starts at 0 before the touch.
        GameData.Instance.Init();

        Touch(player, jewel);

        Assert.Equal(1, GameData.Instance.CollectJewel);
        Assert.True(player.getNewPropParticle.isPlaying);
        Assert.Contains("Sound/Get", Output.ToString());
        Assert.False(jewel.gameObject.activeSelf);
    }

    [Theory]
    [InlineData("", false, false)]
    [InlineData("", true, true)]
    [InlineData("WuJin", false, true)]
    public void JewelShowsOnlyOnReplayOrInEndlessMode(string gameMode, bool replay, bool shown)
    {
        // Expected rows: normal mode without replay hides the jewel, replay shows it, and "WuJin"
        // shows it without replay.
        PlayerPrefs.SetString("GameMode", gameMode);
        Jewel jewel = Make<Jewel>();
        jewel.particle = Make<ParticleSystem>();
        GameData.Instance.Init();
        GameData.Instance.IsReplay = replay;

        // Visibility is decided when the item group manager's `Init` runs.
        CreateItemGroupManage.Instance.Init();
        Assert.Equal(shown, jewel.gameObject.activeSelf);

        // Playing the animation activates and plays the particle. `Reset` both stops it and
        // deactivates it.
        jewel.PlayItemAnimation();
        Assert.True(jewel.particle.gameObject.activeSelf && jewel.particle.isPlaying);
        jewel.Reset();
        Assert.False(jewel.particle.isPlaying || jewel.particle.gameObject.activeSelf);
    }

    [Theory]
    [InlineData(PlayerState.Null, true)]
    [InlineData(PlayerState.Roll, false)]
    public void CrossStoneEndsTheRunUnlessRolling(PlayerState state, bool dead)
    {
        (PlayerController player, CrossStone stone) = Pickup<CrossStone>();
        GameData.Instance.Init();
        // In the Null state the stone kills the player. Rolling avoids it.
        GameData.Instance.CurPlayerState = state;

        Touch(player, stone);

        Assert.Equal(dead, GameData.Instance.IsDead);
    }

    [Fact]
    public void SpecialEventShowsItsNameAsTip()
    {
        (PlayerController player, SpeciaEvents item) = Pickup<SpeciaEvents>();
        // The tip text shown is the enum name of the item type.
        item.itemType = ItemType.AwardEvent;
        TipPoolManager.Instance.tipText = Make<EasyFontTextMesh>();

        Touch(player, item);

        Assert.Equal("AwardEvent", TipPoolManager.Instance.tipText.text);
    }

    [Fact]
    public void RecycledCoinIsDespawned()
    {
        GameObject itemPool = new GameObject("ItemPool");
        itemPool.AddComponent<SpawnPool>();
        itemPool.AddComponent<CollectEffectManager>();
        // `Start` is sent explicitly so the pool and manager are set up before `Recycle` is
        // called.
        itemPool.SendMessage("Start");
        Transform coin = new GameObject("Coin").transform;

        CollectEffectManager.Instance.Recycle(coin);

        Assert.False(coin.gameObject.activeSelf);
    }

    [Fact]
    public void BarScrollsTextPastTheLeftEdge()
    {
        HorizontalBar bar = Make<HorizontalBar>();
        bar.visualWidth = 100;
        bar.barText1 = Make<EasyFontTextMesh>();
        bar.barText1.Size = 10;

        bar.SetString("abc");

        Assert.Equal("abc", bar.barText1.text);
        // The expected x is 50 − 100 − 30 = −80. The 30 equals three characters at size 10.
        Assert.Equal(50 - 100 - 30, bar.barText1.transform.localPosition.x);
    }
}

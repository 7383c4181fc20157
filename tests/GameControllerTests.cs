/*
 * Checks GameController on a SceneTest scene that holds a resume box and the controller. Start
 * must set no-sleep, set the fog distances by quality, register the rank reward box and reset the
 * GameData run. OnApplicationPause with false must show the resume box and pause only a run that
 * has started and is not paused, won or lost.
 */
using UnityEngine;
using Xunit;

public class GameControllerTests : SceneTest
{
    readonly GameResumeBox resumeBox;
    readonly GameController controller;

    public GameControllerTests()
    {
        resumeBox = Make<GameResumeBox>();
        controller = Make<GameController>();
    }

    /// <summary>
    /// High quality pairs with fog from 30 to 100, low quality with fog from 20 to 80.
    /// </summary>
    [Theory]
    [InlineData(true, 30, 100, "WuJin")]
    [InlineData(false, 20, 80, "")]
    public void StartSetsFogSleepBoxesAndResetsRun(bool highQuality, float fogStart, float fogEnd, string gameMode)
    {
        QualitySetting.IsHighQuality = highQuality;
        PlayerPrefs.SetString("GameMode", gameMode);
        RankRewardBox box = Make<RankRewardBox>();
        GameData data = GameData.Instance;
        // Every flag starts true, so the test sees Start reset each one.
        data.isStartRun = data.IsPause = data.isWin = data.IsDead = data.IsReplay = true;

        controller.gameObject.SendMessage("Start");

        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        Assert.Equal(fogStart, RenderSettings.fogStartDistance);
        Assert.Equal(fogEnd, RenderSettings.fogEndDistance);
        Assert.Same(box, RankRewardBox.Instance);
        Assert.False(data.isStartRun || data.IsPause || data.isWin || data.IsDead || data.IsReplay);
        Assert.Equal(gameMode == "WuJin", data.IsWuJingMode);
    }

    [Theory]
    [InlineData(true, false, false, false, true)]
    [InlineData(false, false, false, false, false)]
    [InlineData(true, false, false, true, false)]
    [InlineData(true, false, true, false, false)]
    [InlineData(true, true, false, false, false)]
    public void ReturningPausesOnlyARunningRun(bool started, bool paused, bool won, bool dead, bool pauses)
    {
        controller.gameObject.SendMessage("Start");
        // The box is hidden first so that showing it can be seen.
        resumeBox.Hide();
        GameData data = GameData.Instance;
        data.isStartRun = started;
        data.IsPause = paused;
        data.isWin = won;
        data.IsDead = dead;

        controller.gameObject.SendMessage("OnApplicationPause", false);

        Assert.Equal(paused || pauses, data.IsPause);
        Assert.Equal(pauses, resumeBox.gameObject.activeSelf);
    }
}

/*
 * A popup that grants a daily ranking reward and records the claim date. Init compares the stored
 * date with today to set isSignin. show(index) is blocked while the popup is open; otherwise it
 * runs Show, grants a bundle chosen by index, then stamps the date. Show animates the popup in and
 * saves the current event, dialog and background layers, and Hide restores them while sliding out.
 * All tweens share one id, so each new animation cancels the one still running.
 */
using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Popup for the daily ranking reward; claiming grants items or gems and stores the current
/// year and day-of-year as the claim date.
/// </summary>
public class RankRewardBox : UIBoxBase
{
    public Transform BodyTran;
    public Transform TextModeTran;
    public Transform ItemNode;
    public Transform DiamondNode;

    /// <summary>
    /// Set in Init, so it refers to the most recently initialized box.
    /// </summary>
    public static RankRewardBox Instance;

    /// <summary>
    /// Set by Show and cleared by Hide; while true, show(index) returns early and grants nothing.
    /// </summary>
    public bool isShow;

    private EventLayer preEventLayer;
    private DialogCameraLayerControl.DialogEventLayer preDialogEventLayer;
    private int preBgLayer;

    /// <summary>
    /// Overwritten by Show and Hide, and also passed to the black background so its fade matches
    /// the move.
    /// </summary>
    private float playTime = 0.4f;
    /// <summary>
    /// Low-quality Show slides in from here (1000 units up); Hide slides out to its negation (1000
    /// units down).
    /// </summary>
    private Vector3 hidePos = new Vector3(0, 1000, 0);

    /// <summary>
    /// True when the stored claim date equals today; Hide also sets it.
    /// </summary>
    public bool isSignin;

    public override void Init()
    {
        Instance = this;
        // Comparison is by year and day-of-year, so only a claim made today counts.
        string today = Today();
        string day = SingletonBase<PlayerData>.Instance.GetRankRewardDate();
        if (today.Equals(day))
        {
            Debug.Log(isSignin + "true");
            isSignin = true;
        }
        else
        {
            Debug.Log(isSignin + "false");
            isSignin = false;
        }
    }

    public void show(int index)
    {
        if (isShow)
        {
            return;
        }
        // Show runs before the reward; its first-gift grant is added once, while the first gift is still due.
        Show();
        // Index 0 grants the item bundle and shows ItemNode; any other index grants 800 Jewel and
        // shows DiamondNode.
        if (index == 0)
        {
            SingletonBase<PlayerData>.Instance.AddItemNum(PlayerData.ItemType.Magnet, 10);
            SingletonBase<PlayerData>.Instance.AddItemNum(PlayerData.ItemType.ProtectShield, 8);
            SingletonBase<PlayerData>.Instance.AddItemNum(PlayerData.ItemType.MustKill, 6);
            ItemNode.gameObject.SetActive(true);
            DiamondNode.gameObject.SetActive(false);
        }
        else
        {
            SingletonBase<PlayerData>.Instance.AddItemNum(PlayerData.ItemType.Jewel, 800);
            ItemNode.gameObject.SetActive(false);
            DiamondNode.gameObject.SetActive(true);
        }
        SingletonBase<PlayerData>.Instance.SetRankRewardDate(Today());
    }
    public override void Show()
    {
        isShow = true;
        transform.localPosition = hidePos;
        TextModeTran.gameObject.SetActive(false);
        BodyTran.gameObject.SetActive(true);
        // Stops any show or hide tween still in flight so two tweens never drive the transform at
        // once.
        DOTween.Kill("RankRewardBoxTran");
        // High quality pops in by scaling from zero at the centre; otherwise the popup slides down
        // from hidePos.
        if (QualitySetting.IsHighQuality)
        {
            playTime = 0.5f;
            transform.localScale = Vector3.zero;
            transform.localPosition = Vector3.zero;
            transform.DOScale(Vector3.one, playTime).SetEase(Ease.OutElastic).SetId("RankRewardBoxTran");
        }
        else
        {
            playTime = 0.3f;
            transform.DOLocalMove(Vector3.zero, playTime, false).SetEase(Ease.OutBack).SetId("RankRewardBoxTran");
        }

        // Saved before the background and box changes below so Hide can put back the layers that
        // were active before opening.
        preEventLayer = EventLayerController.Instance.CurEventLayer;
        preDialogEventLayer = DialogCameraLayerControl.Instance.CurDialogEventLayer;
        preBgLayer = BlackBGControl.Instance.CurBgLayer;

        BlackBGControl.Instance.ShowBlackBG(59,playTime,0.5f,EventLayer.SecondDialog);
        UIController.Instance.Show(UIBoxType.FirstGiftBox);

        if (SingletonBase<PlayerData>.Instance.GetFirstGift())
        {
            SingletonBase<PlayerData>.Instance.AddItemNum(PlayerData.ItemType.Magnet, 3);
            SingletonBase<PlayerData>.Instance.AddItemNum(PlayerData.ItemType.ProtectShield, 2);
            SingletonBase<PlayerData>.Instance.AddItemNum(PlayerData.ItemType.MustKill, 1);
            SingletonBase<PlayerData>.Instance.AddItemNum(PlayerData.ItemType.Jewel, 88);
            SingletonBase<PlayerData>.Instance.SetFirstGift(false);
        }
    }
    public override void Hide()
    {
        isShow = false;

        // Closing the popup counts as signed in for today.
        isSignin = true;

        playTime = 0.3f;
        DOTween.Kill("RankRewardBoxTran");
        // HideCall deactivates the body only after the slide-out finishes.
        transform.DOLocalMove(-hidePos, playTime, false).SetEase(Ease.InOutBack).SetId("RankRewardBoxTran").OnComplete(HideCall);

        //layerConrtol
        if (preEventLayer == EventLayer.Dialog)
            BlackBGControl.Instance.ShowBlackBG(preBgLayer, playTime, 0.5f, EventLayer.UI);
        else
            BlackBGControl.Instance.HideBlackBG(playTime);

        UIController.Instance.Hide(UIBoxType.FirstGiftBox);
        EventLayerController.Instance.SetEventLayer(preEventLayer);
        DialogCameraLayerControl.Instance.SetEventLayer(preDialogEventLayer);
    }

    /// <summary>
    /// Back navigation closes the popup exactly as the close button does, minus the sound.
    /// </summary>
    public override void Back()
    {
        Hide();
    }

    //领取日期：年-年内天数
    private static string Today()
    {
        // Uses local time with no zero padding, so the stored date changes at local midnight; day
        // 32 gives the year, a dash and 32.
        DateTime now = DateTime.Now;
        return now.Year + "-" + now.DayOfYear;
    }

    private void HideCall()
    {
        TextModeTran.gameObject.SetActive(false);
        BodyTran.gameObject.SetActive(false);
    }

    public void CloseOnClick()
    {
        ButtonOnClickEventCollectTool.CollectButtonOnClickEvent();
        AudioManger.Instance.PlaySound(AudioManger.SoundName.CloseBtClick);
        Hide();
    }
}

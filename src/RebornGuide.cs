/*
 * Runs a one-time reborn guide over the reborn box. Show hides the hint text, turns off the
 * Android back key, dims the screen, moves input to the guide layer and loops a hand tween toward
 * the reborn button. Init must run first, because Show resets the hand to the position Init saved.
 * The button click undoes the back-key lock, marks the guide as seen, stops the tween and starts
 * the reborn animation.
 */
using UnityEngine;
using Holoville.HOTween;

public class RebornGuide : MonoBehaviour
{
    public static RebornGuide Instance;
    public GameObject RebornBtn;
    public Transform Hand;
    Sequence handSequence;
    Vector3 orgHandPosition;

    public void Init()
    {
        Instance = this;
        orgHandPosition = Hand.localPosition;
    }

    public void Show()
    {
        RebornBox.Instance.HintText.gameObject.SetActive(false);
        GameBackClickManage.Instance.AndroidBackKeyEnable = false;
        BlackBGControl.Instance.ShowBlackBG(80, 0, 0.8f, EventLayer.UI);
		MonoSingletonBase<GameEventLayerController>.Instance.SetEventLayer(GameEventLayerController.EventLayer.GuideLayer);
        gameObject.SetActive(true);
        RebornBtn.SetActive(true);
        Hand.localPosition = orgHandPosition;

        // Each yoyo loop moves the hand to the target and back. The 300 loops keep it moving until
        // RebornOnClick kills the sequence.
        handSequence = new Sequence(new SequenceParms().Loops(300, LoopType.Yoyo));
        handSequence.Append(HOTween.To(Hand, 0.5f, new TweenParms().Prop("localPosition", new Vector3(35, -133, 0))));
        handSequence.Play();
    }

    void RebornOnClick()
    {
        ButtonOnClickEventCollectTool.CollectButtonOnClickEvent();
        GameBackClickManage.Instance.AndroidBackKeyEnable = true;
        AudioManger.Instance.PlaySound(AudioManger.SoundName.ButtonClick);
        PlayerData.Instance.SetShowRebornGuide(false);
        // Killing the sequence stops the looping tween from driving the hand after the guide is
        // hidden.
        HOTween.Kill(handSequence);
        gameObject.SetActive(false);
        RebornBox.Instance.RebornAnim();
    }
}

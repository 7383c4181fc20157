/*
 * In WuJin mode, watches run distance and reacts at each milestone: 500, 1000, 2000, then 2000 ×
 * (index − 1). At each milestone it bounces a label showing that distance into view, moves it away
 * 2.5 s later and raises the run speed.
 */
using UnityEngine;
using System.Collections;
using Holoville.HOTween;

public class RunDistance : MonoBehaviour
{
    Transform DistanceTextTran;
    int TargetIndex;
    private int[] DistanceArray = new int[] { 500, 1000, 2000 };

    void OnEnable()
    {
        if (PlayerData.Instance.GetGameMode().CompareTo("WuJin") != 0)
            return;
        GameData.Instance.RunDistanceEvent += RunDistanceChange;
        DistanceTextTran = transform;
        TargetIndex = 0;
    }

    void OnDisable()
    {
        // Removing a handler that was never added does nothing, so this is harmless outside WuJin
        // mode.
        GameData.Instance.RunDistanceEvent -= RunDistanceChange;
    }

    private int GetTargetDistance()
    {
        if (TargetIndex < 3)
            return DistanceArray[TargetIndex];
        else
            return 2000 * (TargetIndex - 1);
    }

    void RunDistanceChange(float runDistance)
    {
        if (runDistance >= GetTargetDistance())
        {
            // The coroutine sets its text before TargetIndex goes up, so it shows the milestone
            // just reached. At 500, the label reads "500m" and the next target becomes 1000.
            StartCoroutine("ShowRunDistance");
            TargetIndex++;
            AddRunSpeed();
        }
    }

    IEnumerator ShowRunDistance()
    {
        DistanceTextTran.GetComponent<EasyFontTextMesh>().text = GetTargetDistance() + "m";
        HOTween.To(DistanceTextTran, 1.5f, new TweenParms().Prop("localPosition", new Vector3(0, 200, 0)).Ease(EaseType.EaseOutBounce));
        yield return new WaitForSeconds(2.5f);
        HOTween.To(DistanceTextTran, 1.5f, new TweenParms().Prop("localPosition", new Vector3(0, 500, 0)).Ease(EaseType.EaseOutBounce));
        yield break;
    }

    void AddRunSpeed()
    {
        if (GameData.Instance.IsWuJingMode && GameData.Instance.runSpeed < GameData.Instance.maxRunSpeed)
        {
            // The check happens before the add, so speed can pass the maximum by up to 2. For
            // example, 19 with a maximum of 20 becomes 21.
            GameData.Instance.runSpeed += 2f;

            GameData.Instance.origRunSpeed += 2f;
        }
    }
}

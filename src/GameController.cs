/*
 * Keeps the screen awake, initializes the singleton managers in sequence and sets fog range by
 * quality at scene start, then pauses a live run and shows the resume box when the app returns
 * from background.
 */
using UnityEngine;

public class GameController : MonoBehaviour {

    void Start()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        UIManager.Instance.Init();

        MissionCheckManager.Instance.Init();

        GameData.Instance.Init();

        CreateRoadManage.Instance.Init();

        CreateItemGroupManage.Instance.Init();    

        PlayerController.Instance.Init();

         // High quality pushes the fog farther out, from 30–100 instead of 20–80.
         if (QualitySetting.IsHighQuality)
        {
            RenderSettings.fogStartDistance = 30;
            RenderSettings.fogEndDistance = 100;
        }
        else
        {
            RenderSettings.fogStartDistance = 20;
            RenderSettings.fogEndDistance = 80;
        }
    }

    private void OnApplicationPause(bool isPause)
    {
        if (isPause)
        {
        }
        else
        {
            // Only a run that has started and is not already paused, won or dead is paused on
            // return.
            if (GameData.Instance.isStartRun == true && GameData.Instance.IsPause == false && GameData.Instance.isWin == false && GameData.Instance.IsDead == false)
            {
                GameData.Instance.IsPause = true;
                GameResumeBox.Instance.Show();
            }
        }
    }
}

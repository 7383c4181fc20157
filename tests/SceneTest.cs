using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-ins' object list and the game's singletons are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts in a freshly loaded level with empty player prefs, the activity answering
/// unpaid, and the console (speaker, activity, Debug.Log) captured.
/// </summary>
public abstract class SceneTest
{
    protected readonly StringWriter Output = new StringWriter();

    protected SceneTest()
    {
        Application.LoadLevel("PlayGameScene");
        PlayerPrefs.DeleteAll();
        AndroidJavaObject.PayAnswer = "Fail";
        QualitySetting.IsHighQuality = true;
        Console.SetOut(Output);
    }

    protected static T Make<T>(Transform parent = null) where T : Component, new()
    {
        T component = new GameObject(typeof(T).Name).AddComponent<T>();
        component.transform.parent = parent;
        return component;
    }

    protected static int ItemNum(PlayerData.ItemType type) => PlayerData.Instance.GetItemNum(type);
}

/*
 * Holds the state of the current run: flags, speeds, and three counters whose setters store the
 * new value and then raise the matching event with it. Init resets the flags and counters for a
 * new run and reads endless mode from PlayerData. Update adds distance each frame only while the
 * run has started and is not paused, won or lost.
 */
using System;
using UnityEngine;

/// <summary>
/// 本局游戏数据
/// </summary>
public class GameData : MonoSingletonBase<GameData>
{
    public event Action<float> CollectCoinEvent;//收集金币
    public event Action<float> CoinMultipleEvent;//金币倍数
    public event Action<float> RunDistanceEvent;//跑酷距离

    public bool isStartRun;
    public bool IsPause;
    public bool isWin;
    public bool IsDead;
    public bool IsReplay;
    public bool IsWuJingMode;//无尽模式
    public PlayerState CurPlayerState;
    public int CollectJewel;

    public float runSpeed = 20f;
    public float origRunSpeed = 20f;
    public float maxRunSpeed = 30f;

    private float collectCoin;
    private float coinMultiple = 1;
    private float runDistance;

    public float CollectCoin
    {
        get { return collectCoin; }
        set
        {
            collectCoin = value;
            // A null event means there is no listener, so the value is only stored.
            if (CollectCoinEvent != null)
                CollectCoinEvent(value);
        }
    }

    public float CoinMultiple
    {
        get { return coinMultiple; }
        set
        {
            coinMultiple = value;
            if (CoinMultipleEvent != null)
                CoinMultipleEvent(value);
        }
    }

    public float RunDistance
    {
        get { return runDistance; }
        set
        {
            runDistance = value;
            if (RunDistanceEvent != null)
                RunDistanceEvent(value);
        }
    }

    public void Init()
    {
        isStartRun = false;
        IsPause = false;
        isWin = false;
        IsDead = false;
        IsReplay = false;
        // The run is endless only when the saved mode is exactly "WuJin".
        IsWuJingMode = PlayerData.Instance.GetGameMode().CompareTo("WuJin") == 0;
        CollectJewel = 0;
        CollectCoin = 0;
        CoinMultiple = 1;
        RunDistance = 0;
    }

    void Update()
    {
        // At a runSpeed of 20 and a 0.05 s frame, distance grows by 1.
        if (isStartRun && !IsPause && !isWin && !IsDead)
            RunDistance += runSpeed * Time.deltaTime;
    }
}

/*
 * Forwards purchase statistics to the Android activity. CurrentActivity looks that activity up
 * again through UnityPlayer's static field on every access.
 */
using UnityEngine;

/// <summary>
/// 统计：交给安卓activity
/// </summary>
public class AndroidConfigureAgent : SingletonBase<AndroidConfigureAgent>
{
    public static AndroidJavaObject CurrentActivity
    {
        get { return new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity"); }
    }

    //购买统计
    public void TDOnPurchase(string item, int number, int price)
    {
        CurrentActivity.Call("TDOnPurchase", item, number, price);
    }
}

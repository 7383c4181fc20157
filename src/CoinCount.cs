/*
 * Shows the coin total and a coin multiplier on tk2d text meshes, driven by GameData events.
 * Enabling subscribes both handlers and caches this object's text mesh, and disabling unsubscribes
 * them.
 */
using UnityEngine;

/// <summary>
/// 金币数量
/// </summary>
public class CoinCount : MonoBehaviour {
    public tk2dTextMesh coinMultiText;//金币倍数

    tk2dTextMesh CoinCountText;
    /// <summary>
    /// Both events are subscribed on enable and removed on disable.
    /// </summary>
    void OnEnable() {
        MonoSingletonBase<GameData>.Instance.CollectCoinEvent += CoinCountChange;//收集金币
        MonoSingletonBase<GameData>.Instance.CoinMultipleEvent += CoinMultiChange;//金币倍数
        CoinCountText = GetComponent<tk2dTextMesh>();
    }

    void OnDisable() {
        MonoSingletonBase<GameData>.Instance.CollectCoinEvent -= CoinCountChange;
        MonoSingletonBase<GameData>.Instance.CoinMultipleEvent -= CoinMultiChange;
    }

    void CoinCountChange(float coinNum) {
        // Truncates the total, so 12.7 shows as 12.
        CoinCountText.text = ((int)coinNum).ToString();
    }

    void CoinMultiChange(float coinMulti) {
        // Truncation also hides the label for 1.5, while 2.5 shows as X2.5.
        if ((int)coinMulti == 1) {
            coinMultiText.gameObject.SetActive(false);
            return;
        }
        coinMultiText.gameObject.SetActive(true);
        coinMultiText.text = "X" + coinMulti;
    }
}

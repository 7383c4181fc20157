/*
 * Bridges in-app payment and volume state between Unity and the Android activity. On enable it
 * fetches the current activity and reports whether any audio is on. Pay stores one callback and
 * asks the activity to pay, passing this GameObject's name and "CallBack" as the reply target.
 * CallBack runs the stored callback once, saves player data and logs a success or fail event with
 * the jewel count. Update can deliver a "Success" after about one second of unscaled time while
 * IsUnityDelay is set.
 */
using UnityEngine;

namespace RenreTro
{
	public class RenreTroPayManage : MonoBehaviour
	{
		public delegate void PayCallBack (string result);

		event PayCallBack payCallBack;

		public string useToInitTheClass = string.Empty;

		private static RenreTroPayManage instance;

		/// <summary>
		/// Uses the scene's existing instance if there is one, otherwise creates a "PayManage"
		/// GameObject that survives scene loads.
		/// </summary>
		public static RenreTroPayManage Instance {
			get {
		
				if (instance == null) {
					instance = FindObjectOfType<RenreTroPayManage> ();
					
					if (instance == null) {
						GameObject go = new GameObject ("PayManage");
						instance = go.AddComponent<RenreTroPayManage> ();
						DontDestroyOnLoad (go);
					}
				}
		
		
				return instance;
			}
		}

		AndroidJavaClass androidJC;
		AndroidJavaObject androidJO;
	
		void OnEnable ()
		{
			AndroidInit ();

		}

		void AndroidInit ()
		{
			//获取activity
			androidJC = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			androidJO = androidJC.GetStatic<AndroidJavaObject> ("currentActivity");
	    
			bool isvolumeon = false;
			// Audio counts as on if either music or sound volume is above zero.
			if (AudioManger.Instance.MusicVolume > 0 || AudioManger.Instance.SoundVolume > 0) {
				isvolumeon = true;
			}


			androidJO.Call ("getVolumeOn", isvolumeon);

		}

		//支付请求
		//PayIndex 
		//paycallback 回调
		public void Pay (int PayIndex, PayCallBack paycallback)
		{
			Debug.Log ("PayCode:" + RenreTroPayCodeData.Instance.GetPayCode (PayIndex) + " Des:" + RenreTroPayCodeData.Instance.GetPayDes (PayIndex));
		
			// Replaces any earlier pending callback, so only the latest caller hears the result.
			payCallBack = paycallback;
			androidJO.Call ("Pay", PayIndex, gameObject.name, "CallBack");
		}

		/// <summary>
		/// 支付回调
		/// </summary>
		/// <param name="result">Success  Fail  Cancel</param>
		void CallBack (string result)
		{

			if (payCallBack != null) {

				payCallBack (result);
				// Cleared after one call so a repeated result doesn't reach the same caller twice.
				payCallBack = null;
			}

			SingletonBase<PlayerData>.Instance.SaveData ();


			// Any result other than exactly "Success", including "Fail" and "Cancel", is logged as
			// a failed payment.
			if (result.CompareTo ("Success") == 0) {
				CollectInfoEvent.SendEvent (CollectInfoEvent.EventType.Pay_Success, "用户钻石数", SingletonBase<PlayerData>.Instance.GetItemNum (PlayerData.ItemType.Jewel).ToString ());
			} else {
				CollectInfoEvent.SendEvent (CollectInfoEvent.EventType.Pay_Fail, "用户钻石数", SingletonBase<PlayerData>.Instance.GetItemNum (PlayerData.ItemType.Jewel).ToString ());
			}

		}

		bool IsUnityDelay = false;
		float countTime;

		void Update ()
		{
			if (IsUnityDelay) {

				// Unscaled time keeps the delay running even when Time.timeScale is zero. At 0.25
				// s per frame, countTime reaches 1 after four frames and the callback fires on the
				// fifth.
				if (countTime < 1) {
					countTime += Time.unscaledDeltaTime;
					return;
				} else {
					countTime = 0; 
					IsUnityDelay = false;
					CallBack ("Success");
				
				}


			}
		}

		//设置音量开关  result  true/false
		public void setVolumeOn (string result)
		{
			// bool.Parse accepts "true" or "false" in any letter case and throws on any other
			// string.
			bool isvolumeon = bool.Parse (result);
			if (isvolumeon) {

				// Turning audio on sets only muted channels to full volume and leaves nonzero
				// levels unchanged.
				if (AudioManger.Instance.MusicVolume == 0) {
					AudioManger.Instance.MusicVolume = 1;
				}

				if (AudioManger.Instance.SoundVolume == 0) {
					AudioManger.Instance.SoundVolume = 1;
				}


			} else {
				AudioManger.Instance.MusicVolume = 0;
				AudioManger.Instance.SoundVolume = 0;
			}
			Debug.Log ("unity setVolume : " + result);
		}
	}
}

using UnityEngine;

//转盘 奖品显示条目
public class TurnplateAwardItem : MonoBehaviour {

	/// <summary>
	/// Empty Start; this entry currently does no setup of its own.
	/// </summary>
	void Start () {
	
	}
}

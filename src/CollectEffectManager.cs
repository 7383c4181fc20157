/*
 * Returns collected items to the "ItemPool" spawn pool through a static instance assigned in
 * Start, and drops them from a coin tracking list.
 */
using UnityEngine;
using PathologicalGames;
using System.Collections.Generic;

public class CollectEffectManager : MonoBehaviour {
	public static CollectEffectManager Instance;
	SpawnPool itemPool;
	List<Transform> coinList = new List<Transform> ();
	int maxNum = 7;
	void Start () {
		Instance = this;
		itemPool = PoolManager.Pools ["ItemPool"];
		coinList.Clear ();
	}
	public void Place(string name,Vector3 pos)
	{
	}
	//回收金币
	public void Recycle(Transform tran)
	{
		itemPool.Despawn (tran);
		if (coinList.Contains (tran)) {
			coinList.Remove (tran);
		}
	}
}

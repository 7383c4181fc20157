/*
 * Sets up one item in a coin-for-strength purchase grid. InitItem stores the amount and price and
 * writes them to two text meshes, so it must run before any purchase. BuyStrengthByCoin compares
 * the player's coins with that price: if there are enough, it takes the coins and adds strength;
 * if not, it opens the coin gift box and passes itself as the callback.
 */
using UnityEngine;

public class StrengthItem : MonoBehaviour {
	
	public EasyFontTextMesh tmStrengthAdd;
	public EasyFontTextMesh tmCost;
	
	private int cost;
	private int strengthAdd;
	
	private StrengthBoxManage parent;
	
	/// <summary>
	/// ---------------初始化金币体力网格子项-----------------------
	/// </summary>
	public void InitItem(StrengthBoxManage parent, int strengthAdd, int cost)
	{
		this.parent = parent;
		//金币花费
		this.strengthAdd = strengthAdd;
		this.cost = cost;
		
		//设置数据
		
		tmStrengthAdd.text = "X" + strengthAdd;
		tmCost.text = cost.ToString();
		
	}
	
	//使用金币买体力
	public void BuyStrengthByCoin()
	{
		//按钮事件点击打点
		ButtonOnClickEventCollectTool.CollectButtonOnClickEvent(strengthAdd.ToString());
			
		//播放点击音效
		AudioManger.Instance.PlaySound(AudioManger.SoundName.ButtonClick);
		
		int coinCount = PlayerData.Instance.GetItemNum(PlayerData.ItemType.Coin);
		// Because the test is >=, an exact balance is enough: with 100 coins and a cost of 100,
		// the purchase goes through and leaves 0 coins.
		if(coinCount >= cost)
		{
			//播放购买音效
			AudioManger.Instance.PlaySound(AudioManger.SoundName.CashMachine);
			//将游戏金币的值减去cost
			PlayerData.Instance.SetItemNum(PlayerData.ItemType.Coin, coinCount - cost);
			//给游戏剩余体力添加strengthAdd
			PlayerData.Instance.AddStrength(strengthAdd);
			
			CollectInfoEvent.SendEvent(CollectInfoEvent.EventType.Purchase_Strength, "用户钻石数",PlayerData.Instance.GetItemNum(PlayerData.ItemType.Jewel).ToString());
		}
		else
		{
			GiftBox.Instance.Show(PayItemType.CoinGift, BuyStrengthByCoin);
		}
	}
	
}

/*
 * Shows one skill's row (level stars, cost, icon, name, description, duration) and spends items to
 * raise its level. The skill id packs a base id in the hundreds with the level in the last two
 * digits. Init decodes it and redraws the row. UpgradeSkill spends the cost, saves the next id and
 * re-runs Init. When items run short, it opens a purchase box that calls UpgradeSkill again.
 */
using UnityEngine;
using System;

public class SkillItem : MonoBehaviour {
	public tk2dSprite SkillIcon;
	public EasyFontTextMesh SkillDesc;
	public tk2dSprite CostType;
	public EasyFontTextMesh CostCount;
	public Transform BuffFrontStar;
	public Collider UpgradeBt;
	public EasyFontTextMesh UpgradeBtText;
	public EasyFontTextMesh SkillIconName;
	public Transform ManJiTran;
	public EasyFontTextMesh SkillTime;
	
	private int MaxSkillLevel = 10;
	private int SkillId;
	private int skillLevel;	
	private int UpgradeTypeCount;
	
	public void Init(int skillId){
		// UpgradeSkill re-runs Init with the next packed id; only then has a level been gained.
		bool isUpgrade = skillId == SkillId+1;
		SkillId = skillId;
		// Example: id 1203 gives level 3 and realId 1200.
		skillLevel = SkillId%100;
		int realId = (SkillId/100)*100;
		// BuffFrontStar needs at least MaxSkillLevel children, one star per level.
		for(int i=0; i<MaxSkillLevel; i++){
			if(i<skillLevel){
				BuffFrontStar.GetChild(i).gameObject.SetActive(true);
			}
			else{
				BuffFrontStar.GetChild(i).gameObject.SetActive(false);
			}
		}
		if(skillLevel >= MaxSkillLevel){			
			UpgradeBt.enabled = false;
			UpgradeBt.gameObject.SetActive(false);
			ManJiTran.gameObject.SetActive(true);
			CostType.gameObject.SetActive(false);
			CostCount.gameObject.SetActive(false);
		}
		else{
			UpgradeBt.enabled = true;
			UpgradeBtText.text = "升级";
			
			int[] upgradeCountArray = SkillData.Instance.GetUpgradeCount(realId);
			// The cost array is indexed by the current level, so level 3 reads entry 3, the price
			// of reaching level 4.
			this.UpgradeTypeCount = upgradeCountArray[this.skillLevel];
			CostCount.text = UpgradeTypeCount.ToString();
		}
		SkillIcon.SetSprite(SkillData.Instance.GetSkillIcon(realId));
		SkillDesc.text = SkillData.Instance.GetSkillDesc(realId);
		CostType.SetSprite(SkillData.Instance.GetUpgradeTypeIcon(realId));
		SkillIconName.text = SkillData.Instance.GetSkillName(realId);
		// Duration is the base plus level times the add value, truncated; base 5, add 0.5 and
		// level 3 give 6.
		int currentSkillTime = (int)(SkillData.Instance.GetDuration(realId)+skillLevel*SkillData.Instance.GetAddValue(realId));
		SkillTime.text = currentSkillTime.ToString();
		if(isUpgrade){
			MonoSingletonBase<AchievementCheckManage>.Instance.Check(AchievementType.Meiri_UpgradeSkillCount,1);
			AchievementBox.Instance.Refresh();
		}
	}
	
	private void UpgradeSkill(){
		// This key drops only the last digit: 1203 gives 1200, while 1210 gives 1210.
		string upgradeTypeString = SkillData.Instance.GetUpgradeType(SkillId/10*10);
		// Enum.Parse throws if the stored string is not an ItemType name.
		PlayerData.ItemType upgradeItemType =(PlayerData.ItemType) Enum.Parse(typeof(PlayerData.ItemType),upgradeTypeString); 
		
		if(SingletonBase<PlayerData>.Instance.GetItemNum(upgradeItemType) >= this.UpgradeTypeCount){
			SingletonBase<PlayerData>.Instance.ReduceItemNum(upgradeItemType, this.UpgradeTypeCount);
			// Saved under the base number, e.g. 12, with the new packed id 1204.
			SingletonBase<PlayerData>.Instance.SetSkillState(SkillId/100, SkillId+1);
			AndroidConfigureAgent.Instance.TDOnPurchase("技能升级到"+(SkillId+1) +"消耗"+ upgradeItemType.ToString(), 1, this.UpgradeTypeCount);
			Init(SkillId+1);
			// Init has just set skillLevel to the new level, so the full-skill count rises once,
			// on the step that reaches the maximum.
			if(skillLevel == MaxSkillLevel){
				int num = SingletonBase<PlayerData>.Instance.GetSkillManJiCount();
				SingletonBase<PlayerData>.Instance.SetSkillManJiCount(num+1);
				MonoSingletonBase<NewAchievementCheckManager>.Instance.Check(NewAchievementType.Have_FullSkill ,num + 1);
				NewAchievementBox.Instance.Refresh();
			}
		}
		else{
			// UpgradeSkill is passed as the callback so the upgrade is retried after a purchase.
			switch(upgradeItemType){
			case PlayerData.ItemType.Coin:
				if(Application.loadedLevelName.CompareTo("PlayGameScene") != 0){
					GiftBox.Instance.Show(PayItemType.CoinGift , UpgradeSkill); 
				}else{
					GameGiftBox.Instance.Show(PayItemType.CoinGift, false, UpgradeSkill); 
				}
				break;
			case PlayerData.ItemType.Jewel:
				if(Application.loadedLevelName.CompareTo("PlayGameScene") != 0){
					GiftBox.Instance.Show(PayItemType.JewelGift , UpgradeSkill); 
				}else{
					GameGiftBox.Instance.Show(PayItemType.JewelGift, false, UpgradeSkill); 	
				}
				break;
			default:
				Debug.Log("upgrade itemType: "+upgradeItemType.ToString());
				break;
			}
		}	
	}
	
	void UpgradeBtBtOnClick(){
		ButtonOnClickEventCollectTool.CollectButtonOnClickEvent(SkillIconName.text);
		AudioManger.Instance.PlaySound(AudioManger.SoundName.ButtonClick);
		UpgradeSkill();
	}
}

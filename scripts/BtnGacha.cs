/*
 * Three gacha buttons each compare Game's shared coin total with their own price. If the player
 * can afford it, they set that button's flag and the shared gacha-panel flag; otherwise they set
 * the not-enough-coin flag. No coins are deducted here.
 */
using UnityEngine;

[System.Serializable]
public class BtnGacha : MonoBehaviour
{
	public virtual void Start()
	{
	
	}
	
	public virtual void Update()
	{
	
	}
	
	public virtual void BtnGachaBai()
	{
		// A price equal to the balance counts as affordable, so 100 coins buys a 100-coin pull.
		if(Game.scoreCoin>=Game.gachaCoinBai)
		{
			Game.gachaCoinBtnBai = true;
			Game.isPanelNeedGacha = true;
		} else Game.isPanelNeedCoin = true;
	}
	
	public virtual void BtnGachaChiku()
	{
		if(Game.scoreCoin>=Game.gachaCoinChiku)
		{
			Game.gachaCoinBtnChiku = true;
			Game.isPanelNeedGacha = true;
		} else Game.isPanelNeedCoin = true;
	}
	
	public virtual void BtnGachaShou()
	{
		if(Game.scoreCoin>=Game.gachaCoinShou)
		{
			Game.gachaCoinBtnShou = true;
			Game.isPanelNeedGacha = true;
		} else Game.isPanelNeedCoin = true;
	}
}

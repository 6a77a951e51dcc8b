/*
 * Plate like RemoverSara01, but scaled by sara04odds. Scored items are destroyed after
 * Game.sushiTimeCnt seconds and credit the stage in play through RemoverSara01.AddStageScore, and
 * coins add to scoreCoin.
 */
using System;
using UnityEngine;

[Serializable]
public class RemoverSara04 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "tagShou")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			RemoverSara01.AddStageScore(Game.itemGetScoreShou * Game.sara04odds);
		}
		else if (other.gameObject.tag == "tagChiku")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			RemoverSara01.AddStageScore(Game.itemGetScoreChiku * Game.sara04odds);
		}
		else if (other.gameObject.tag == "tagBai")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			RemoverSara01.AddStageScore(Game.itemGetScoreBai * Game.sara04odds);
		}
		else if (other.gameObject.tag == "tagCoin")
		{
			Debug.Log("SARA04");
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			// Coins use itemUseBtnCostBai as their base, and the sum is truncated to int after
			// adding.
			Game.scoreCoin = (int)(Game.scoreCoin + Game.itemUseBtnCostBai * Game.sara04odds);
		}
		else if (other.gameObject.tag == "tagSpecial")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			// tagSpecial is paid at the tagBai rate.
			RemoverSara01.AddStageScore(Game.itemGetScoreBai * Game.sara04odds);
		}
	}
}

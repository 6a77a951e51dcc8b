/*
 * Scores items that land on this plate. Each recognised item is destroyed after Game.sushiTimeCnt
 * seconds and pays its tag's score times sara01odds into the stage in play, while coins pay into
 * the shared coin total instead. AddStageScore is the shared entry point that RemoverSara02 to 04
 * also call.
 */
using System;
using UnityEngine;

[Serializable]
public class RemoverSara01 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Objects with none of the five tags are left alone and score nothing.
		if (other.gameObject.tag == "tagShou")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			AddStageScore(Game.itemGetScoreShou * Game.sara01odds);
		}
		else if (other.gameObject.tag == "tagChiku")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			AddStageScore(Game.itemGetScoreChiku * Game.sara01odds);
		}
		else if (other.gameObject.tag == "tagBai")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			AddStageScore(Game.itemGetScoreBai * Game.sara01odds);
		}
		else if (other.gameObject.tag == "tagCoin")
		{
			Debug.Log("SARA01");
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			// The coin base is itemUseBtnCostBai, and the int cast truncates the sum: 10 coins
			// plus 5 times odds of 1.5 gives 17.5, stored as 17.
			Game.scoreCoin = (int)(Game.scoreCoin + Game.itemUseBtnCostBai * Game.sara01odds);
		}
		else if (other.gameObject.tag == "tagSpecial")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			// tagSpecial pays the same base score as tagBai.
			AddStageScore(Game.itemGetScoreBai * Game.sara01odds);
		}
	}

	/// <summary>
	/// Credits, or with a negative amount debits, the score of the stage in play, chosen as
	/// Btn_Item_Manager's useItemCost methods choose it.
	/// </summary>
	public static void AddStageScore(float points)
	{
		// Only the first stage whose play flag is 1 is credited, and if no flag is 1 the points
		// are dropped. Truncation toward zero means 10 - 2.5 stores 7, and 0 - 0.5 stores 0.
		if (Game.isStagePlay_st01 == 1) {
			Game.score01 = (int)(Game.score01 + points);
		} else if (Game.isStagePlay_st02 == 1) {
			Game.score02 = (int)(Game.score02 + points);
		} else if (Game.isStagePlay_st03 == 1) {
			Game.score03 = (int)(Game.score03 + points);
		} else if (Game.isStagePlay_st04 == 1) {
			Game.score04 = (int)(Game.score04 + points);
		} else if (Game.isStagePlay_st05 == 1) {
			Game.score05 = (int)(Game.score05 + points);
		} else if (Game.isStagePlay_st06 == 1) {
			Game.score06 = (int)(Game.score06 + points);
		}
	}
}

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
		if (other.gameObject.tag == "tagShou")
		{
			// The delay of Game.sushiTimeCnt keeps the item visible on the plate before it is
			// removed.
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			// The (int) cast truncates toward zero, e.g. 10 * 1.5 = 15 but 7 * 1.5 = 10.5 becomes
			// 10.
			Game.score01 = (int)(Game.score01 + Game.itemGetScoreShou * Game.sara01odds);
		}
		else if (other.gameObject.tag == "tagChiku")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			Game.score01 = (int)(Game.score01 + Game.itemGetScoreChiku * Game.sara01odds);
		}
		else if (other.gameObject.tag == "tagBai")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			Game.score01 = (int)(Game.score01 + Game.itemGetScoreBai * Game.sara01odds);
		}
		else if (other.gameObject.tag == "tagCoin")
		{
			Debug.Log("SARA01");
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			// Coins add to scoreCoin using itemUseBtnCostBai as their value.
			Game.scoreCoin = (int)(Game.scoreCoin + Game.itemUseBtnCostBai * Game.sara01odds);
		}
		else if (other.gameObject.tag == "tagSpecial")
		{
			// Special items score the same as tagBai.
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			Game.score01 = (int)(Game.score01 + Game.itemGetScoreBai * Game.sara01odds);
		}
	}
}

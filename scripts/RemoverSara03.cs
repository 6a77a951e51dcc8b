/*
 * Penalty plate. Each scored item debits the stage in play by its tag's score times sara03odds,
 * passed as a negative amount to RemoverSara01.AddStageScore, while coins are destroyed here for
 * nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class RemoverSara03 : MonoBehaviour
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
			Debug.Log("SARA03A");
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			// The score is negated before it is scaled: a base of 10 with odds of 2 subtracts 20.
			// A result of -1 or lower makes ScoreManager.GameOverControler flag game over.
			RemoverSara01.AddStageScore(-Game.itemGetScoreShou * Game.sara03odds);
		}
		else if (other.gameObject.tag == "tagChiku")
		{
			Debug.Log("SARA03B");
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			RemoverSara01.AddStageScore(-Game.itemGetScoreChiku * Game.sara03odds);
		}
		else if (other.gameObject.tag == "tagBai")
		{
			Debug.Log("SARA03C");
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			RemoverSara01.AddStageScore(-Game.itemGetScoreBai * Game.sara03odds);
		}
		else if (other.gameObject.tag == "tagCoin")
		{
			Debug.Log("SARA03");
			// Adding zero leaves the coin total unchanged, although the coin is still destroyed.
			Game.scoreCoin += 0;
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
		}
		else if (other.gameObject.tag == "tagSpecial")
		{
			UnityEngine.Object.Destroy(other.gameObject, Game.sushiTimeCnt);
			RemoverSara01.AddStageScore(-Game.itemGetScoreBai * Game.sara03odds);
		}
	}
}

/*
 * Shows the score of the stage in play on the Label(Score) UILabel, after resetting every stage's
 * score to its configured starting value when the component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class Score : MonoBehaviour
{
	private UILabel label;

	public virtual void Start()
	{
		// The label is found by name once here, and Update relies on it existing.
		label = (UILabel)GameObject.Find("Label(Score)").GetComponent("UILabel");
		// All six scores are reset, not just the one for the stage in play.
		Game.score01 = Game.isStageInitScore_st01;
		Game.score02 = Game.isStageInitScore_st02;
		Game.score03 = Game.isStageInitScore_st03;
		Game.score04 = Game.isStageInitScore_st04;
		Game.score05 = Game.isStageInitScore_st05;
		Game.score06 = Game.isStageInitScore_st06;
	}

	public virtual void Update()
	{
		// The first stage whose play flag is 1 wins. If none is 1, the label keeps its previous
		// text.
		if (Game.isStagePlay_st01 == 1)
		{
			label.text = (string.Empty + Game.score01);
		}
		else if (Game.isStagePlay_st02 == 1)
		{
			label.text = (string.Empty + Game.score02);
		}
		else if (Game.isStagePlay_st03 == 1)
		{
			label.text = (string.Empty + Game.score03);
		}
		else if (Game.isStagePlay_st04 == 1)
		{
			label.text = (string.Empty + Game.score04);
		}
		else if (Game.isStagePlay_st05 == 1)
		{
			label.text = (string.Empty + Game.score05);
		}
		else if (Game.isStagePlay_st06 == 1)
		{
			label.text = (string.Empty + Game.score06);
		}
	}
}

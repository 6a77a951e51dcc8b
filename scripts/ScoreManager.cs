/*
 * Each frame, checks every stage whose play flag is 1: whether its score has reached the clear
 * threshold, whether it beats the stored high score, and whether it has reached the thresholds
 * that show the Shou and Chiku buttons. Clearing sets that stage's clear flag and the shared clear
 * panel flag. StClear then raises the clear display and drops the panel flag four seconds later.
 * GameOverControler runs after each active stage's checks.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreManager : MonoBehaviour
{
	public virtual void Start()
	{
		// The time bar is reset to its initial value once, when this component starts.
		Game.timeBar = Game.timeBarInit;
	}

	public virtual void Update()
	{
		StageScoreClearController();
	}

	/// <summary>
	/// The stages are tested with separate ifs, not else-ifs, so if two play flags were 1, both
	/// would run, and the later stage's thresholds would decide isBtnShou and isBtnChiku.
	/// </summary>
	public virtual void StageScoreClearController()
	{
		if (Game.isStagePlay_st01 == 1)
		{
			// This fires every frame while the score stays at or above the threshold, so a new
			// StClear coroutine starts each frame.
			if (Game.score01 >= Game.isStageClearScore_st01)
			{
				Game.isStageClear_st01 = 1;
				Game.isPanelStageClear01 = true;
				StartCoroutine_Auto(StClear());
			}
			else if (Game.score01 < Game.isStagePlay_st01)
			{
				// Reached when the score is below isStagePlay_st01, which is 1 inside this block,
				// so only when the score is 0 or less.
				Game.isPanelStageClear01 = false;
			}
			// The high score only ever rises: a stored 50 against a score of 60 becomes 60.
			if (Game.high_score_st01 < Game.score01)
			{
				Game.high_score_st01 = Game.score01;
			}
			// The two branches cover every case, so the button follows the score both ways. With a
			// threshold of 100, a score of 99 hides the button and 100 shows it.
			if (Game.score01 >= Game.isBtnAppearShou_st01)
			{
				Game.isBtnShou = true;
			}
			else if (Game.score01 < Game.isBtnAppearShou_st01)
			{
				Game.isBtnShou = false;
			}
			if (Game.score01 >= Game.isBtnAppearChiku_st01)
			{
				Game.isBtnChiku = true;
			}
			else if (Game.score01 < Game.isBtnAppearChiku_st01)
			{
				Game.isBtnChiku = false;
			}
			// Only stage 1 checks special power. SpecialBtnManager zeroes isSpecialPower at this
			// same threshold, so this fires only in a frame where it runs before that reset. The
			// log prints isSpecial's value before it is set.
			if (Game.isSpecialPower >= Game.isBtnAppearSpecial)
			{
				Debug.Log("Game.isSpecialAAAA : " + Game.isSpecial);
				Game.isSpecial = true;
			}
			// Checks all six stage scores, not only stage 1's.
			GameOverControler();
		}
		// Stage 2 repeats stage 1's checks with its own thresholds, minus the special-power check.
		if (Game.isStagePlay_st02 == 1)
		{
			if (Game.score02 >= Game.isStageClearScore_st02)
			{
				Game.isStageClear_st02 = 1;
				// Every stage uses the same panel flag, isPanelStageClear01.
				Game.isPanelStageClear01 = true;
				StartCoroutine_Auto(StClear());
			}
			else if (Game.score02 < Game.isStagePlay_st02)
			{
				// As in stage 1, this hides the panel only when the stage 2 score is 0 or less.
				Game.isPanelStageClear01 = false;
			}
			if (Game.high_score_st02 < Game.score02)
			{
				Game.high_score_st02 = Game.score02;
			}
			if (Game.score02 >= Game.isBtnAppearShou_st02)
			{
				Game.isBtnShou = true;
			}
			else if (Game.score02 < Game.isBtnAppearShou_st02)
			{
				Game.isBtnShou = false;
			}
			if (Game.score02 >= Game.isBtnAppearChiku_st02)
			{
				Game.isBtnChiku = true;
			}
			else if (Game.score02 < Game.isBtnAppearChiku_st02)
			{
				Game.isBtnChiku = false;
			}
			GameOverControler();
		}
		// Stage 3 uses the same pattern with its own clear, high-score and button thresholds.
		if (Game.isStagePlay_st03 == 1)
		{
			if (Game.score03 >= Game.isStageClearScore_st03)
			{
				Game.isStageClear_st03 = 1;
				Game.isPanelStageClear01 = true;
				StartCoroutine_Auto(StClear());
			}
			else if (Game.score03 < Game.isStagePlay_st03)
			{
				Game.isPanelStageClear01 = false;
			}
			if (Game.high_score_st03 < Game.score03)
			{
				Game.high_score_st03 = Game.score03;
			}
			if (Game.score03 >= Game.isBtnAppearShou_st03)
			{
				Game.isBtnShou = true;
			}
			else if (Game.score03 < Game.isBtnAppearShou_st03)
			{
				Game.isBtnShou = false;
			}
			if (Game.score03 >= Game.isBtnAppearChiku_st03)
			{
				Game.isBtnChiku = true;
			}
			else if (Game.score03 < Game.isBtnAppearChiku_st03)
			{
				Game.isBtnChiku = false;
			}
			GameOverControler();
		}
		// Stage 4 uses the same pattern.
		if (Game.isStagePlay_st04 == 1)
		{
			if (Game.score04 >= Game.isStageClearScore_st04)
			{
				Game.isStageClear_st04 = 1;
				Game.isPanelStageClear01 = true;
				StartCoroutine_Auto(StClear());
			}
			else if (Game.score04 < Game.isStagePlay_st04)
			{
				Game.isPanelStageClear01 = false;
			}
			if (Game.high_score_st04 < Game.score04)
			{
				Game.high_score_st04 = Game.score04;
			}
			if (Game.score04 >= Game.isBtnAppearShou_st04)
			{
				Game.isBtnShou = true;
			}
			else if (Game.score04 < Game.isBtnAppearShou_st04)
			{
				Game.isBtnShou = false;
			}
			if (Game.score04 >= Game.isBtnAppearChiku_st04)
			{
				Game.isBtnChiku = true;
			}
			else if (Game.score04 < Game.isBtnAppearChiku_st04)
			{
				Game.isBtnChiku = false;
			}
			GameOverControler();
		}
		// Stage 5 uses the same pattern.
		if (Game.isStagePlay_st05 == 1)
		{
			if (Game.score05 >= Game.isStageClearScore_st05)
			{
				Game.isStageClear_st05 = 1;
				Game.isPanelStageClear01 = true;
				StartCoroutine_Auto(StClear());
			}
			else if (Game.score05 < Game.isStagePlay_st05)
			{
				Game.isPanelStageClear01 = false;
			}
			if (Game.high_score_st05 < Game.score05)
			{
				Game.high_score_st05 = Game.score05;
			}
			if (Game.score05 >= Game.isBtnAppearShou_st05)
			{
				Game.isBtnShou = true;
			}
			else if (Game.score05 < Game.isBtnAppearShou_st05)
			{
				Game.isBtnShou = false;
			}
			if (Game.score05 >= Game.isBtnAppearChiku_st05)
			{
				Game.isBtnChiku = true;
			}
			else if (Game.score05 < Game.isBtnAppearChiku_st05)
			{
				Game.isBtnChiku = false;
			}
			GameOverControler();
		}
		// Stage 6 uses the same pattern and is the last stage checked each frame.
		if (Game.isStagePlay_st06 == 1)
		{
			if (Game.score06 >= Game.isStageClearScore_st06)
			{
				Game.isStageClear_st06 = 1;
				Game.isPanelStageClear01 = true;
				StartCoroutine_Auto(StClear());
			}
			else if (Game.score06 < Game.isStagePlay_st06)
			{
				Game.isPanelStageClear01 = false;
			}
			if (Game.high_score_st06 < Game.score06)
			{
				Game.high_score_st06 = Game.score06;
			}
			if (Game.score06 >= Game.isBtnAppearShou_st06)
			{
				Game.isBtnShou = true;
			}
			else if (Game.score06 < Game.isBtnAppearShou_st06)
			{
				Game.isBtnShou = false;
			}
			if (Game.score06 >= Game.isBtnAppearChiku_st06)
			{
				Game.isBtnChiku = true;
			}
			else if (Game.score06 < Game.isBtnAppearChiku_st06)
			{
				Game.isBtnChiku = false;
			}
			GameOverControler();
		}
	}

	/// <summary>
	/// Checks every stage's score, whichever stage is in play, and only ever sets isGameOver to
	/// true; nothing here clears it. With int scores, a stage at 0 hit by a penalty of 2.5 becomes
	/// -2 and ends the game, while a penalty of 0.5 truncates back to 0 and does not.
	/// </summary>
	public virtual void GameOverControler()
	{
		if (Game.score01 <= -1)
		{
			Debug.Log("GameOverControler");
			Game.isGameOver = true;
		}
		if (Game.score02 <= -1)
		{
			Game.isGameOver = true;
		}
		if (Game.score03 <= -1)
		{
			Game.isGameOver = true;
		}
		if (Game.score04 <= -1)
		{
			Game.isGameOver = true;
		}
		if (Game.score05 <= -1)
		{
			Game.isGameOver = true;
		}
		if (Game.score06 <= -1)
		{
			Game.isGameOver = true;
		}
	}

	/// <summary>
	/// isStageClearDisp is set to 1 and left there. Only the panel flag is dropped after the
	/// four-second wait.
	/// </summary>
	public System.Collections.IEnumerator StClear()
	{
		Game.isStageClearDisp = 1;
		yield return new WaitForSeconds(4f);
		Game.isPanelStageClear01 = false;
	}
}

/*
 * Drives the stage-select debug buttons through Play and checks Game's static fields and saved
 * PlayerPrefs after each run of clicks.
 */
using UnityEngine;
using Xunit;

public class DebugTests
{
	[Fact]
	public void DebugButtonsStepTheStagesAndClearThem()
	{
		Play.Reset();
		Play.Load("select");
		Assert.Equal("stage0", Play.Text("Label(stage)"));
		Play.Do("click StageClearCnt", "click StageClearCnt");
		Assert.Equal("stage2", Play.Text("Label(stage)"));
		Assert.Equal(1, Game.isStageClear_st02);
		Assert.Equal(1, Game.isStagePlay_st02);
		Play.Do("click BtnDebugUp", "click BtnDebugUp", "click BtnDebugUp");
		Assert.Equal(3, Game.isStageClear);
		Assert.Equal(1, Game.isStageClear_st03);
		Assert.True(Game.isArea04);
		// The field holds 900, yet after BtnDebug the saved HighScore_st05 must read 0, while
		// isStageClear stays at 3.
		Game.high_score_st05 = 900;
		Play.Do("click BtnDebug");
		Assert.Equal(0, Game.isStageClear_st03);
		Assert.False(Game.isArea04);
		Assert.Equal(0, PlayerPrefs.GetInt("HighScore_st05"));
		Assert.Equal(3, Game.isStageClear);
	}
}

/*
 * Walks the title, help, collection, select and stage scenes: the language toggle and its saved
 * key, the fade before each scene change, saved progress read on entry, and the labels a stage
 * shows when it starts.
 */
using UnityEngine;
using Xunit;

public class ScreenTests
{
	[Fact]
	public void LanguageButtonFlipsSavesAndTheTextsFollow()
	{
		Play.Reset();
		Play.Load("title");
		Play.Do("click BtnLang");
		Assert.Equal(1, PlayerPrefs.GetInt("isLang"));
		Assert.Equal("btn_us", Play.Sprite("imgLang"));
		// The language images swap by position: the one in use sits at -43 and the other is moved
		// off to 700.
		Assert.Equal(-43f, Play.Y("ChangeImgLangJP"));
		Assert.Equal(700f, Play.Y("ChangeImgLangUS"));
		Play.Load("collection");
		// Once isLang is 1, labels in later scenes load in Japanese.
		Assert.Equal("1回: 10 コイン", Play.Text("Label(Bai)"));
		Game.isStagePlay_st01 = 1;
		Play.Load("stage");
		Assert.Equal("500点でステージクリア", Play.Text("Label(ClearMessage)"));
	}

	[Fact]
	public void LanguageStartsEnglishWithNoSavedKeyAndFlipsBack()
	{
		Play.Reset();
		// The field is set to 1 but nothing is saved, so loading the title reads 0 from the
		// emptied PlayerPrefs and starts in English.
		Game.isLang = 1;
		Play.Load("title");
		Assert.Equal(0, Game.isLang);
		Assert.Equal(700f, Play.Y("ChangeImgLangJP"));
		// Two clicks flip 0 to 1 and back, and the saved key follows each flip.
		Play.Do("click BtnLang", "click BtnLang");
		Assert.Equal(0, PlayerPrefs.GetInt("isLang"));
		Assert.Equal("btn_jp", Play.Sprite("imgLang"));
		Play.Load("collection");
		Assert.Equal("1Play: 50 Coin", Play.Text("Label(Shou)"));
	}

	[Fact]
	public void ButtonsFadeOutThenLoadTheNextScene()
	{
		Play.Reset();
		Play.Load("title");
		// Half a second into the fade the scene hasn't changed and the camera's alpha sits near
		// 0.5; the next half second loads help.
		Play.Do("click BtnHelp", "wait 0.5");
		Assert.Equal("title", Engine.SceneName);
		Assert.InRange(GameObject.Find("Main Camera").GetComponent<UIWidget>().color.a, 0.4f, 0.6f);
		Play.Do("wait 0.5");
		Assert.Equal("help", Engine.SceneName);
		// Returning to the title saves the coin count, so ScoreCoin reads 7.
		Game.scoreCoin = 7;
		Play.Do("click BtnTop", "wait 1");
		Assert.Equal("title", Engine.SceneName);
		Assert.Equal(7, PlayerPrefs.GetInt("ScoreCoin"));
		Play.Do("click BtnCollection", "wait 1");
		Assert.Equal("collection", Engine.SceneName);
		Play.Do("click BtnTop", "wait 1");
		// Entering select clears the stage-in-play flag and saves high scores; choosing stage 2
		// sets its flag before the stage loads.
		Game.isStagePlay_st01 = 1;
		Game.high_score_st03 = 250;
		Play.Do("click BtnSelect", "wait 1");
		Assert.Equal("select", Engine.SceneName);
		Assert.Equal(0, Game.isStagePlay_st01);
		Assert.Equal(250, PlayerPrefs.GetInt("HighScore_st03"));
		Play.Do("click BtnStage02", "wait 1");
		Assert.Equal("stage", Engine.SceneName);
		Assert.Equal(1, Game.isStagePlay_st02);
		Assert.Equal("USA", Play.Text("Label(Area)"));
	}

	[Fact]
	public void SavedProgressLoadsAndUnlocksTheStagesAfterTheCleared()
	{
		Play.Reset();
		// Progress is saved before loading so the scene's first frame copies it into Game's
		// fields.
		PlayerPrefs.SetInt("ScoreCoin", 40);
		PlayerPrefs.SetInt("HighScore_st02", 620);
		PlayerPrefs.SetInt("isStageClear_st01", 1);
		PlayerPrefs.SetInt("isStageClear_st02", 1);
		PlayerPrefs.SetInt("Gacha75", 1);
		Play.Load("collection");
		Assert.Equal(40, Game.scoreCoin);
		Assert.Equal(620, Game.high_score_st02);
		Assert.Equal(1, Game.isGacha75);
		// Lock icons at 700 are hidden and at 0 shown: with stages 1 and 2 cleared, stages 2 and 3
		// are open while 4 and 6 stay locked.
		Assert.Equal(700f, Play.Y("Panel(LockIconSt02)"));
		Assert.Equal(700f, Play.Y("Panel(LockIconSt03)"));
		Assert.Equal(0f, Play.Y("Panel(LockIconSt04)"));
		Assert.Equal(0f, Play.Y("Panel(LockIconSt06)"));
	}

	[Fact]
	public void StageStartNamesTheAreaAndItsClearScore()
	{
		Play.Reset();
		// Stage 4 starts showing EGYPT, an 800-point clear score and a starting score of 250.
		Game.isStagePlay_st04 = 1;
		Play.Load("stage");
		Assert.Equal("EGYPT", Play.Text("Label(Area)"));
		Assert.Equal("Stage Clear Points: 800", Play.Text("Label(ClearMessage)"));
		Assert.Equal("250", Play.Text("Label(Score)"));
	}
}

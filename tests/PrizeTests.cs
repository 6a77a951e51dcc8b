/*
 * Checks the collection and roulette scenes: paying for draws, the panels that slide in and out,
 * which prize numbers each draw can yield, and which sprites each tab shows for owned and unowned
 * prizes.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PrizeTests
{
	/// <summary>
	/// Saves the coin balance under ScoreCoin before loading, so the scene starts with that many
	/// coins.
	/// </summary>
	private static void Collection(int coins)
	{
		Play.Reset();
		PlayerPrefs.SetInt("ScoreCoin", coins);
		Play.Load("collection");
	}

	[Fact]
	public void PaidDrawRecordsThePrizeAndGoesToTheRoulette()
	{
		Collection(25);
		Play.Do("click BtnGachaBai");
		// A panel at y 5 is shown and at 700 is moved away, so here the confirm panel is up and
		// the buy panel is not.
		Assert.Equal(5f, Play.Y("PanelMove01"));
		Assert.Equal(700f, Play.Y("PanelMove03"));
		Play.Do("click BtnYES");
		// 25 coins less the 10 this draw costs leaves 15.
		Assert.Equal(15, PlayerPrefs.GetInt("ScoreCoin"));
		Assert.InRange(Game.GachaNumResult, 1, 4);
		// Each prize is saved under Gacha0 plus its number, so a draw of 3 is stored as Gacha03.
		Assert.Equal(1, PlayerPrefs.GetInt("Gacha0" + Game.GachaNumResult));
		Assert.Equal(700f, Play.Y("PanelMove01"));
		Play.Do("wait 1");
		Assert.Equal("roulette", Engine.SceneName);
	}

	[Fact]
	public void ExactChangeIsEnoughAndOneCoinShortOpensTheNeedCoinThenTheBuyPanel()
	{
		// 29 coins is one short of the 30 that BtnGachaChiku takes, as the later draw at exactly
		// 30 leaving 0 shows.
		Collection(29);
		Play.Do("click BtnGachaChiku");
		Assert.Equal(5f, Play.Y("PanelMove02"));
		Assert.False(Game.isPanelNeedGacha);
		Play.Do("click BtnYESCoin");
		Assert.Equal(0f, Play.Y("PanelMove04"));
		Assert.Equal(700f, Play.Y("PanelMove02"));
		Play.Do("click BtnNO");
		Assert.Equal(0f, Play.Y("PanelMove03"));
		Game.scoreCoin = 30;
		Play.Do("click BtnGachaChiku", "click BtnYES");
		Assert.Equal(0, Game.scoreCoin);
		Assert.InRange(Game.GachaNumResult, 26, 29);
		// The balance drops from 50 to 49 between opening the BtnGachaShou panel and confirming,
		// so BtnYES checks again and opens the need-coin panel with the coins untouched.
		Game.scoreCoin = 50;
		Play.Do("click BtnGachaShou");
		Game.scoreCoin = 49;
		Play.Do("click BtnYES");
		Assert.Equal(0f, Play.Y("PanelMove04"));
		Assert.Equal(49, Game.scoreCoin);
	}

	[Fact]
	public void DrawsStayInThePoolThatTheClearedStagesOpen()
	{
		Collection(0);
		// Clicks a draw 400 times and keeps the distinct results in order, so every number of a
		// small pool is expected to turn up.
		int[] Draws(string draw) => Enumerable.Range(0, 400).Select(i => { Play.Do("click " + draw); return Game.GachaNumResult; }).Distinct().OrderBy(n => n).ToArray();
		Assert.Equal(Enumerable.Range(1, 4), Draws("GachaNumBai"));
		Game.isStageClear_st01 = Game.isStageClear_st02 = 1;
		// Clearing stages 1 and 2 widens the first pool from 1–4 to 1–8 and gives 26 to 33 for
		// GachaNumChiku.
		Assert.Equal(Enumerable.Range(1, 8), Draws("GachaNumBai"));
		Assert.Equal(Enumerable.Range(26, 8), Draws("GachaNumChiku"));
		Game.isStageClear_st06 = 1;
		// With stage 6 cleared the GachaNumShou pool is 51 to 75.
		Assert.Equal(Enumerable.Range(51, 25), Draws("GachaNumShou"));
	}

	[Fact]
	public void RouletteShowsThePrizeSpriteAndNumber()
	{
		Play.Reset();
		// The prize number is set before loading, since the roulette shows it on its first frame.
		Game.GachaNumResult = 26;
		Play.Load("roulette");
		Assert.Equal("img_A02", Play.Sprite("Sprite(item)"));
		Assert.Equal("26", Play.Text("Label(ItemRulet)"));
		Assert.Equal("Item: 26", Play.Text("Label(ItemName)"));
	}

	[Fact]
	public void CollectionTabsShowOwnedPrizesAndBlanks()
	{
		Play.Reset();
		PlayerPrefs.SetInt("Gacha03", 1);
		PlayerPrefs.SetInt("Gacha28", 1);
		Play.Load("collection");
		Assert.Equal("img_A01", Play.Sprite("Sprite(item03)"));
		// An unowned slot shows the blank icon img_iconBGH.
		Assert.Equal("img_iconBGH", Play.Sprite("Sprite(item04)"));
		Assert.Equal(0.9f, GameObject.Find("TabBG").GetComponent<UIWidget>().color.r);
		Play.Do("click TabChiku");
		// On TabChiku the same third slot shows the owned prize 28, counting 26, 27, 28.
		Assert.Equal("img_B05", Play.Sprite("Sprite(item03)"));
		Assert.Equal(0.8f, GameObject.Find("TabBG").GetComponent<UIWidget>().color.g);
		Play.Do("click TabShou");
		Assert.Equal("img_iconBGH", Play.Sprite("Sprite(item03)"));
		Assert.Equal(0.4f, GameObject.Find("TabBG").GetComponent<UIWidget>().color.g);
	}
}

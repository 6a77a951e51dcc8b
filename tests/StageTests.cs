/*
 * Plays the stage scene: drop buttons that charge the score of the stage in play and spawn items,
 * plates that score what touches them by their odds, score thresholds for buttons, clearing and
 * game over, combos counted per spawner, and timed motion of plates, pusher and rank sprite. Stage
 * sets one isStagePlay flag by reflection before loading, and hits, clicks and waits go through
 * Play as typed commands.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StageTests
{
	/// <summary>
	/// Stage(3) sets isStagePlay_st03 to 1 before the scene's first frame reads it.
	/// </summary>
	private static void Stage(int stage)
	{
		Play.Reset();
		typeof(Game).GetField("isStagePlay_st0" + stage).SetValue(null, 1);
		Play.Load("stage");
	}

	/// <summary>
	/// Returns the first live object with that tag, or null when none is left.
	/// </summary>
	private static GameObject Tagged(string tag)
	{
		return Engine.Objects.FirstOrDefault(o => o.tag == tag);
	}

	/// <summary>
	/// A plate as SaraSpawner spawns it, from its prefab field (1 to 4).
	/// </summary>
	private static string Plate(int plate)
	{
		// Reads the spawner's prefabN field and instantiates it at the spawner's pose, so Plate(2)
		// returns the name Sara02(Clone).
		SaraSpawner spawner = GameObject.Find("SaraSpawner").GetComponent<SaraSpawner>();
		Transform prefab = (Transform)typeof(SaraSpawner).GetField("prefab" + plate).GetValue(spawner);
		Object.Instantiate(prefab, spawner.transform.position, spawner.transform.rotation);
		return "Sara0" + plate + "(Clone)";
	}

	[Fact]
	public void DropButtonDropsAnOwnedSushiAndChargesTheStage()
	{
		Stage(1);
		// Owning prizes 2 to 5 makes them possible drops; with none owned a drop comes out as a
		// coin.
		Game.isGacha02 = Game.isGacha03 = Game.isGacha04 = Game.isGacha05 = 1;
		Game.timeBar = 0;
		Play.Do("click BtnBai");
		// A drop adds 2 to timeBar and takes 10 from stage 1's starting 100, leaving 90.
		Assert.Equal(2, Game.timeBar);
		Assert.Equal("90", Play.Text("Label(Score)"));
		Assert.Contains(Play.Text("Label(ItemName)"), new[] { "カッパ巻き", "握りマグロ", "細巻き納豆", "納豆巻き", "コイン" });
		Assert.NotNull(Tagged(Play.Text("Label(ItemName)") == "コイン" ? "tagCoin" : "tagBai"));
		// The BtnChiku button sits off at 1000 until score01 reaches 200; the next frame moves it
		// to -290 and shows its image while BtnShou's stays hidden.
		Assert.Equal(1000f, Play.Y("Image Button(btn_chiku)"));
		Game.score01 = 200;
		Play.Do("wait 0");
		Assert.Equal(-290f, Play.Y("Image Button(btn_chiku)"));
		Assert.Equal(1f, GameObject.Find("BtnChikuImg").GetComponent<UIWidget>().color.a);
		Assert.Equal(0f, GameObject.Find("BtnShouImg").GetComponent<UIWidget>().color.a);
	}

	[Fact]
	public void DropsGiveCoinsForUnownedSushiDrawFromTheHighestClearedPoolAndChargeTheStageInPlay()
	{
		Stage(3);
		// With no prizes owned both drops give coins: stage 3 starts at 200 and pays 30 and 20,
		// leaving 150, while score01 keeps its 100.
		Play.Do("click BtnShou", "click BtnChiku");
		Assert.Equal("コイン", Play.Text("Label(ItemName)"));
		Assert.Equal(2, Engine.Objects.Count(o => o.tag == "tagCoin"));
		Assert.Equal(200 - 30 - 20, Game.score03);
		Assert.Equal(100, Game.score01);
		Game.isStageClear_st01 = Game.isStageClear_st02 = 1;
		Game.isGacha09 = Game.isGacha10 = Game.isGacha11 = Game.isGacha12 = Game.isGacha13 = 1;
		// Sixty clicks gather the distinct item names; after clearing stages 1 and 2 and owning 9
		// to 13, BtnBai must give ハンバーグ and never 新香巻き.
		string[] Draws(string button) => Enumerable.Range(0, 60).Select(i => { Play.Do("click " + button); return Play.Text("Label(ItemName)"); }).Distinct().ToArray();
		string[] names = Draws("BtnBai");
		Assert.Contains("ハンバーグ", names);
		Assert.DoesNotContain("新香巻き", names);
		Game.isGacha34 = Game.isGacha35 = Game.isGacha36 = Game.isGacha37 = Game.isGacha38 = 1;
		Game.isGacha59 = Game.isGacha60 = Game.isGacha61 = Game.isGacha62 = Game.isGacha63 = 1;
		names = Draws("BtnChiku");
		Assert.Contains(names, name => name != "コイン");
		Assert.DoesNotContain("軍艦タルタル", names);
		names = Draws("BtnShou");
		Assert.Contains(names, name => name != "コイン");
		Assert.DoesNotContain("軍艦いくら", names);
	}

	[Fact]
	public void PlatesCarryThemselvesOffAndThePusherSwings()
	{
		Stage(1);
		// Seven seconds in, a spawned plate is partway along x, the rising loop is mid-climb and
		// the pusher's z follows the sine of the clock.
		Play.Do("wait 7");
		GameObject plate = Engine.Objects.First(o => o.tag == "tagSara");
		Assert.InRange(plate.transform.position.x, -7f, 3.79f);
		Assert.InRange(Play.Y("RisingLoop"), 1.02f, 1.59f);
		Assert.Equal(Mathf.Sin(Time.time), GameObject.Find("Pusher").transform.position.z, 3);
		// About 25 seconds after the start the plate has removed itself.
		Play.Do("wait 18.1");
		Assert.DoesNotContain(plate, Engine.Objects);
	}

	[Fact]
	public void PlateScoresTheItemForTheStageInPlayAndItemsGoAfterTheirTime()
	{
		Stage(2);
		// Stage 2 starts at 150 and a tagBai item on plate 1 adds 15, while score01 stays at 100.
		Play.Do("hit " + Plate(1) + " tagBai");
		Assert.Equal(150 + 15, Game.score02);
		Assert.Equal(100, Game.score01);
		Game.isGacha02 = Game.isGacha03 = Game.isGacha04 = Game.isGacha05 = 1;
		Play.Do("click BtnBai");
		GameObject item = Tagged("tagBai") ?? Tagged("tagCoin");
		// The item starts fading once it touches a plate; it is still present 0.7 seconds later
		// but gone by 1.3.
		Play.Do("hit " + item.name + " tagSara", "wait 0.2");
		Assert.InRange(item.GetComponent<Renderer>().material.color.a, -0.05f, 0.9f);
		Play.Do("hit Sara01(Clone) " + item.tag, "wait 0.5");
		Assert.Contains(item, Engine.Objects);
		Play.Do("wait 0.6");
		Assert.DoesNotContain(item, Engine.Objects);
		// Each remover takes away the coin the debug drop made, leaving none.
		Play.Do("click DebugModelDrop", "hit Remover tagCoin", "click DebugModelDrop", "hit Remover2 tagCoin");
		Assert.Null(Tagged("tagCoin"));
	}

	[Fact]
	public void EachPlateCreditsOrDebitsByItsOddsTruncatedAndCoinsCreditCoins()
	{
		Stage(5);
		Game.sara02odds = 1.25f;
		// Stage 5 starts at 300: tagChiku on plate 1 adds 30, tagBai on plate 2 at odds 1.25 adds
		// 12 and tagSpecial on plate 4 adds 30, making 372.
		Play.Do("hit " + Plate(1) + " tagChiku", "hit " + Plate(2) + " tagBai", "hit " + Plate(4) + " tagSpecial");
		Assert.Equal(300 + 30 + 12 + 30, Game.score05);
		// tagShou on plate 3 takes 30 away.
		Play.Do("hit " + Plate(3) + " tagShou");
		Assert.Equal(372 - 30, Game.score05);
		Game.score05 = 100;
		// From 100, tagShou on plate 2 adds 37 and tagBai on plate 3 takes 10, leaving 127.
		Play.Do("hit Sara02(Clone) tagShou", "hit Sara03(Clone) tagBai");
		Assert.Equal(137 - 10, Game.score05);
		// Coins go to scoreCoin, not the stage score; these three plates give 42 between them.
		Play.Do("hit Sara03(Clone) tagCoin", "hit Sara04(Clone) tagCoin", "hit Sara02(Clone) tagCoin");
		Assert.Equal(30 + 12, Game.scoreCoin);
		Game.sara03odds = 2.25f;
		// At odds 2.25 the same tagBai debit is 23, taking 127 to 104.
		Play.Do("hit Sara03(Clone) tagBai");
		Assert.Equal(104, Game.score05);
	}

	[Fact]
	public void ScoreLabelsClearTheStageAndEndTheGameBelowZero()
	{
		Stage(1);
		Game.scoreCoin = 12;
		// At exactly 500 stage 1 is cleared, its high score saved and the clear icon moved to 201;
		// a score of -1 then ends the game.
		Game.score01 = 500;
		Play.Do("wait 0");
		Assert.Equal("500", Play.Text("Label(Score)"));
		Assert.Equal("12", Play.Text("Label(Coin)"));
		Assert.Equal(1, Game.isStageClear_st01);
		Assert.Equal(500, Game.high_score_st01);
		Assert.Equal(201f, Play.Y("Sprite(stagecler_icon)"));
		Assert.False(Game.isGameOver);
		Game.score01 = -1;
		Play.Do("wait 0");
		Assert.True(Game.isGameOver);
	}

	[Fact]
	public void ScoreManagerRulesForTheStageInPlay()
	{
		Stage(6);
		Game.score06 = 549;
		Play.Do("wait 0");
		// At 549 only BtnChiku is on; 550 adds BtnShou but does not yet clear stage 6.
		Assert.True(Game.isBtnChiku);
		Assert.False(Game.isBtnShou);
		Game.score06 = 550;
		Play.Do("wait 0");
		Assert.True(Game.isBtnShou);
		Assert.Equal(0, Game.isStageClear_st06);
		// Dropping to 449 hides both buttons, while the high score keeps the 550 reached earlier.
		Game.score06 = 449;
		Play.Do("wait 0");
		Assert.False(Game.isBtnChiku);
		Assert.False(Game.isBtnShou);
		Assert.Equal(550, Game.high_score_st06);
		Game.score06 = 1000;
		Play.Do("wait 0");
		Assert.Equal(1, Game.isStageClear_st06);
		Assert.Equal(201f, Play.Y("Sprite(stagecler_icon)"));
		// A score of exactly 0 does not end the game.
		Game.score06 = 0;
		Play.Do("wait 0");
		Assert.False(Game.isGameOver);
		Assert.Equal(1000, Game.high_score_st06);
	}

	[Fact]
	public void BaiComboRaisesTheSpecialWhoseButtonDropsTheSpecialItem()
	{
		Stage(1);
		// Two tagBai hits leave the Special button off at 1000; the third spawns the combo and a
		// rising prefab1, empties isSpecialPower and moves the button to -290.
		Play.Do("hit SpawnerStx2 tagBai", "hit SpawnerStx2 tagBai");
		Assert.Equal(1000f, Play.Y("Image Button(Special)"));
		Play.Do("hit SpawnerStx2 tagBai");
		GameObject combo = GameObject.Find("prefabCombo(Clone)");
		Assert.NotNull(combo);
		Assert.NotNull(GameObject.Find("prefab1(Clone)").GetComponent<RisingEffect>());
		Assert.Equal(0, Game.isSpecialPower);
		Assert.Equal(-290f, Play.Y("Image Button(Special)"));
		// Pressing it drops a tagSpecial item and hides the button again; the combo object rises
		// and is gone 2 seconds later.
		Play.Do("click BtnSpecial");
		Assert.Equal("tagSpecial", Tagged("tagSpecial").tag);
		Assert.Equal(1000f, Play.Y("Image Button(Special)"));
		Assert.True(combo.transform.position.y > 0.5f);
		Play.Do("wait 2");
		Assert.DoesNotContain(combo, Engine.Objects);
	}

	[Fact]
	public void ComboCountsPerSpawnerAndResetsAtStartCombo()
	{
		Stage(1);
		GameObject spawner = GameObject.Find("SpawnerStx2");
		Object.Instantiate(spawner, spawner.transform.position, spawner.transform.rotation);
		// Counts are kept per spawner, so two hits on one and one on its copy make no combo.
		Play.Do("hit SpawnerStx2 tagBai", "hit SpawnerStx2 tagBai", "hit SpawnerStx2(Clone) tagBai");
		Assert.Null(GameObject.Find("prefabCombo(Clone)"));
		// The copy's third tagBai makes the combo and resets its count to 0, while a coin hit
		// leaves the original's 2 unchanged.
		Play.Do("hit SpawnerStx2(Clone) tagBai", "hit SpawnerStx2(Clone) tagBai", "hit SpawnerStx2 tagCoin");
		Assert.Equal(0, GameObject.Find("SpawnerStx2(Clone)").GetComponent<SpawnerStx2>().isTagBai);
		Assert.Equal(2, GameObject.Find("SpawnerStx2").GetComponent<SpawnerStx2>().isTagBai);
		Assert.NotNull(GameObject.Find("prefabCombo(Clone)"));
	}

	[Fact]
	public void RankSlidesDownAndBack()
	{
		Stage(1);
		// The rank sprite is on its way down at 1 second, sits at -1.5 at 3 seconds and is back at
		// 0.1 by 7.
		Play.Do("wait 1");
		Assert.InRange(Play.Y("SpriteRank"), -1.4f, -0.1f);
		Play.Do("wait 2");
		Assert.Equal(-1.5f, Play.Y("SpriteRank"), 3);
		Play.Do("wait 4");
		Assert.Equal(0.1f, Play.Y("SpriteRank"), 3);
	}

	[Fact]
	public void CallCSCodeHandsTheTotalScoreToMyJS()
	{
		// Standard output is captured only while the scene loads, to catch the line the stage
		// logs, then returned to the console.
		System.IO.StringWriter log = new System.IO.StringWriter();
		System.Console.SetOut(log);
		Stage(1);
		System.Console.SetOut(new System.IO.StreamWriter(System.Console.OpenStandardOutput()) { AutoFlush = true });
		Assert.Contains("myJS is called", log.ToString());
		Game.total_score = 42;
		// After two frames myJS.num and the component's scoreGC both hold total_score, 42.
		Play.Do("wait 0", "wait 0");
		Assert.Equal(42, myJS.num);
		Assert.Equal(42, GameObject.Find("CallCSCode").GetComponent<myJS>().scoreGC);
	}
}

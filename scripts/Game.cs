/// <summary>
/// The state every script shares: scores, stage plays and clears, prizes owned, panel, tab and
/// button flags, and the tuning values of prices, costs, odds and thresholds.
/// </summary>
[System.Serializable]
public class Game
{
	// Language: 0 English, 1 Japanese.
	[System.NonSerialized] public static int isLang;

	// Stage scores, the one in play chosen by the isStagePlay flags.
	[System.NonSerialized] public static int score01;
	/// <summary>
	/// Every field here is static, starting at 0, false or its initializer. Engine.Load replaces
	/// only the scene's objects, so a value set in one scene is still there in the next.
	/// </summary>
	[System.NonSerialized] public static int score02;
	[System.NonSerialized] public static int score03;
	[System.NonSerialized] public static int score04;
	[System.NonSerialized] public static int score05;
	[System.NonSerialized] public static int score06;
	/// <summary>
	/// There is one coin counter for the whole game, not one per stage like score01 to score06.
	/// </summary>
	[System.NonSerialized] public static int scoreCoin;
	[System.NonSerialized] public static int total_score;
	/// <summary>
	/// There is one high score per stage, with the same number as its scoreNN and isStagePlay_stNN.
	/// </summary>
	[System.NonSerialized] public static int high_score_st01;
	[System.NonSerialized] public static int high_score_st02;
	[System.NonSerialized] public static int high_score_st03;
	[System.NonSerialized] public static int high_score_st04;
	[System.NonSerialized] public static int high_score_st05;
	[System.NonSerialized] public static int high_score_st06;

	// Stage plays (1: in play) and clears (1: cleared), the debug counters and area unlocks.
	[System.NonSerialized] public static int isStagePlay_st01;
	/// <summary>
	/// BtnStageNN in StageSelectButton sets its flag to 1 before StageLoad fades and loads "stage",
	/// and the flag survives that load because it is static.
	/// </summary>
	[System.NonSerialized] public static int isStagePlay_st02;
	[System.NonSerialized] public static int isStagePlay_st03;
	[System.NonSerialized] public static int isStagePlay_st04;
	[System.NonSerialized] public static int isStagePlay_st05;
	[System.NonSerialized] public static int isStagePlay_st06;
	[System.NonSerialized] public static int isStageClear_st01;
	[System.NonSerialized] public static int isStageClear_st02;
	[System.NonSerialized] public static int isStageClear_st03;
	[System.NonSerialized] public static int isStageClear_st04;
	[System.NonSerialized] public static int isStageClear_st05;
	[System.NonSerialized] public static int isStageClear_st06;
	/// <summary>
	/// This single flag sits beside the six per-stage clear flags.
	/// </summary>
	[System.NonSerialized] public static int isStageClear;
	[System.NonSerialized] public static int stageNum;
	[System.NonSerialized] public static int isStageClearDisp;
	[System.NonSerialized] public static bool stackData;
	/// <summary>
	/// There are six area flags, numbered like the stages 01 to 06, and all are false at start.
	/// </summary>
	[System.NonSerialized] public static bool isArea01;
	[System.NonSerialized] public static bool isArea02;
	[System.NonSerialized] public static bool isArea03;
	[System.NonSerialized] public static bool isArea04;
	[System.NonSerialized] public static bool isArea05;
	[System.NonSerialized] public static bool isArea06;

	// Each stage starts at its start score and is cleared at its clear score.
	[System.NonSerialized] public static int isStageInitScore_st01 = 100;
	/// <summary>
	/// Start scores rise by 50 per stage, from 100 for st01 to 350 for st06.
	/// </summary>
	[System.NonSerialized] public static int isStageInitScore_st02 = 150;
	[System.NonSerialized] public static int isStageInitScore_st03 = 200;
	[System.NonSerialized] public static int isStageInitScore_st04 = 250;
	[System.NonSerialized] public static int isStageInitScore_st05 = 300;
	[System.NonSerialized] public static int isStageInitScore_st06 = 350;
	/// <summary>
	/// Clear scores rise by 100 per stage. Stage 1 needs 500 − 100 = 400 points gained, and stage 6
	/// needs 1000 − 350 = 650.
	/// </summary>
	[System.NonSerialized] public static int isStageClearScore_st01 = 500;
	[System.NonSerialized] public static int isStageClearScore_st02 = 600;
	[System.NonSerialized] public static int isStageClearScore_st03 = 700;
	[System.NonSerialized] public static int isStageClearScore_st04 = 800;
	[System.NonSerialized] public static int isStageClearScore_st05 = 900;
	[System.NonSerialized] public static int isStageClearScore_st06 = 1000;

	// The Chiku and Shou drop buttons show once the stage score reaches these.
	[System.NonSerialized] public static int isBtnAppearChiku_st01 = 200;
	/// <summary>
	/// Each Chiku threshold is 100 above its stage's start score: st01 is 200 against 100, and st06
	/// is 450 against 350.
	/// </summary>
	[System.NonSerialized] public static int isBtnAppearChiku_st02 = 250;
	[System.NonSerialized] public static int isBtnAppearChiku_st03 = 300;
	[System.NonSerialized] public static int isBtnAppearChiku_st04 = 350;
	[System.NonSerialized] public static int isBtnAppearChiku_st05 = 400;
	[System.NonSerialized] public static int isBtnAppearChiku_st06 = 450;
	/// <summary>
	/// Each Shou threshold is 100 above Chiku. In every stage, start &lt; Chiku &lt; Shou &lt;
	/// clear holds; for st05 that is 300 &lt; 400 &lt; 500 &lt; 900.
	/// </summary>
	[System.NonSerialized] public static int isBtnAppearShou_st01 = 300;
	[System.NonSerialized] public static int isBtnAppearShou_st02 = 350;
	[System.NonSerialized] public static int isBtnAppearShou_st03 = 400;
	[System.NonSerialized] public static int isBtnAppearShou_st04 = 450;
	[System.NonSerialized] public static int isBtnAppearShou_st05 = 500;
	[System.NonSerialized] public static int isBtnAppearShou_st06 = 550;
	/// <summary>
	/// Both are false at start, so neither button is on until code sets it.
	/// </summary>
	[System.NonSerialized] public static bool isBtnChiku;
	[System.NonSerialized] public static bool isBtnShou;

	// A drop costs the stage score; an item scored on a plate earns its tier's score times the odds.
	[System.NonSerialized] public static int itemUseBtnCostBai = 10;
	/// <summary>
	/// Each tier's cost equals its get score, 10, 20 and 30. A Bai drop scored on plate 3 (odds 1)
	/// earns back just its cost of 10, while on plate 4 it earns 30, a net gain of 20.
	/// </summary>
	[System.NonSerialized] public static int itemUseBtnCostChiku = 20;
	[System.NonSerialized] public static int itemUseBtnCostShou = 30;
	[System.NonSerialized] public static int itemGetScoreBai = 10;
	[System.NonSerialized] public static int itemGetScoreChiku = 20;
	[System.NonSerialized] public static int itemGetScoreShou = 30;
	/// <summary>
	/// The odds are per plate, 01 to 04, and are floats, so a tier score times odds can be
	/// fractional: Bai on plate 1 gives 10 × 1.5 = 15, and Shou on plate 1 gives 45.
	/// </summary>
	[System.NonSerialized] public static float sara01odds = 1.5f;
	[System.NonSerialized] public static float sara02odds = 2f;
	[System.NonSerialized] public static float sara03odds = 1f;
	[System.NonSerialized] public static float sara04odds = 3f;
	[System.NonSerialized] public static float sushiTimeCnt = 1f;
	[System.NonSerialized] public static float speedChaNum = 0.01f;
	/// <summary>
	/// timeBar is 0 until code sets it; timeBarInit holds 2.
	/// </summary>
	[System.NonSerialized] public static int timeBar;
	[System.NonSerialized] public static int timeBarInit = 2;

	// Combo and special: tagBai hits to a combo, combos to the special button.
	[System.NonSerialized] public static int startCombo = 3;
	/// <summary>
	/// With these defaults, three tagBai hits make one combo and one combo brings the special
	/// button, so three hits are enough.
	/// </summary>
	[System.NonSerialized] public static int isBtnAppearSpecial = 1;
	[System.NonSerialized] public static int isSpecialPower;
	[System.NonSerialized] public static bool isSpecial;

	// Stage clear, game over and the prize panels.
	[System.NonSerialized] public static bool isPanelStageClear01;
	/// <summary>
	/// Only two clear panels, 01 and 05, have flags here.
	/// </summary>
	[System.NonSerialized] public static bool isPanelStageClear05;
	[System.NonSerialized] public static bool isGameOver;
	[System.NonSerialized] public static bool isPanelNeedGacha;
	[System.NonSerialized] public static bool isPanelNeedCoin;
	[System.NonSerialized] public static bool isPanelNeedBuy;
	[System.NonSerialized] public static bool isBtnsSCB;
	/// <summary>
	/// There is one tab flag per tier, all false at start.
	/// </summary>
	[System.NonSerialized] public static bool isTabBai;
	[System.NonSerialized] public static bool isTabChiku;
	[System.NonSerialized] public static bool isTabShou;

	// Prize draws: the price of each tier, the tier chosen, the prize drawn and the prizes owned (1).
	[System.NonSerialized] public static int gachaCoinBai = 10;
	/// <summary>
	/// Prices are 10, 30 and 50 coins, so 50 coins buy five Bai draws or one Shou draw.
	/// </summary>
	[System.NonSerialized] public static int gachaCoinChiku = 30;
	[System.NonSerialized] public static int gachaCoinShou = 50;
	/// <summary>
	/// There is one flag per tier for the tier chosen, all false at start.
	/// </summary>
	[System.NonSerialized] public static bool gachaCoinBtnBai;
	[System.NonSerialized] public static bool gachaCoinBtnChiku;
	[System.NonSerialized] public static bool gachaCoinBtnShou;
	[System.NonSerialized] public static int GachaNumResult;
	/// <summary>
	/// The flags run from isGacha01 to isGacha75, 75 in all; each starts at 0, so no prize is owned
	/// at start.
	/// </summary>
	[System.NonSerialized] public static int isGacha01;
	[System.NonSerialized] public static int isGacha02;
	[System.NonSerialized] public static int isGacha03;
	[System.NonSerialized] public static int isGacha04;
	[System.NonSerialized] public static int isGacha05;
	[System.NonSerialized] public static int isGacha06;
	[System.NonSerialized] public static int isGacha07;
	[System.NonSerialized] public static int isGacha08;
	[System.NonSerialized] public static int isGacha09;
	[System.NonSerialized] public static int isGacha10;
	[System.NonSerialized] public static int isGacha11;
	[System.NonSerialized] public static int isGacha12;
	[System.NonSerialized] public static int isGacha13;
	[System.NonSerialized] public static int isGacha14;
	[System.NonSerialized] public static int isGacha15;
	[System.NonSerialized] public static int isGacha16;
	[System.NonSerialized] public static int isGacha17;
	[System.NonSerialized] public static int isGacha18;
	[System.NonSerialized] public static int isGacha19;
	[System.NonSerialized] public static int isGacha20;
	[System.NonSerialized] public static int isGacha21;
	[System.NonSerialized] public static int isGacha22;
	[System.NonSerialized] public static int isGacha23;
	[System.NonSerialized] public static int isGacha24;
	[System.NonSerialized] public static int isGacha25;
	[System.NonSerialized] public static int isGacha26;
	[System.NonSerialized] public static int isGacha27;
	[System.NonSerialized] public static int isGacha28;
	[System.NonSerialized] public static int isGacha29;
	[System.NonSerialized] public static int isGacha30;
	[System.NonSerialized] public static int isGacha31;
	[System.NonSerialized] public static int isGacha32;
	[System.NonSerialized] public static int isGacha33;
	[System.NonSerialized] public static int isGacha34;
	[System.NonSerialized] public static int isGacha35;
	[System.NonSerialized] public static int isGacha36;
	[System.NonSerialized] public static int isGacha37;
	[System.NonSerialized] public static int isGacha38;
	[System.NonSerialized] public static int isGacha39;
	[System.NonSerialized] public static int isGacha40;
	[System.NonSerialized] public static int isGacha41;
	[System.NonSerialized] public static int isGacha42;
	[System.NonSerialized] public static int isGacha43;
	[System.NonSerialized] public static int isGacha44;
	[System.NonSerialized] public static int isGacha45;
	[System.NonSerialized] public static int isGacha46;
	[System.NonSerialized] public static int isGacha47;
	[System.NonSerialized] public static int isGacha48;
	[System.NonSerialized] public static int isGacha49;
	[System.NonSerialized] public static int isGacha50;
	[System.NonSerialized] public static int isGacha51;
	[System.NonSerialized] public static int isGacha52;
	[System.NonSerialized] public static int isGacha53;
	[System.NonSerialized] public static int isGacha54;
	[System.NonSerialized] public static int isGacha55;
	[System.NonSerialized] public static int isGacha56;
	[System.NonSerialized] public static int isGacha57;
	[System.NonSerialized] public static int isGacha58;
	[System.NonSerialized] public static int isGacha59;
	[System.NonSerialized] public static int isGacha60;
	[System.NonSerialized] public static int isGacha61;
	[System.NonSerialized] public static int isGacha62;
	[System.NonSerialized] public static int isGacha63;
	[System.NonSerialized] public static int isGacha64;
	[System.NonSerialized] public static int isGacha65;
	[System.NonSerialized] public static int isGacha66;
	[System.NonSerialized] public static int isGacha67;
	[System.NonSerialized] public static int isGacha68;
	[System.NonSerialized] public static int isGacha69;
	[System.NonSerialized] public static int isGacha70;
	[System.NonSerialized] public static int isGacha71;
	[System.NonSerialized] public static int isGacha72;
	[System.NonSerialized] public static int isGacha73;
	[System.NonSerialized] public static int isGacha74;
	[System.NonSerialized] public static int isGacha75;
}

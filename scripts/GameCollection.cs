/*
 * Loads saved progress from PlayerPrefs into the shared Game fields when the component starts: the
 * coin balance, six stage high scores, six stage clear flags and 75 prize ownership flags.
 * PlayerPrefs.GetInt returns 0 for a key never saved, so a fresh install starts with no coins, no
 * clears and no prizes. It only reads; nothing is written back here.
 */
using UnityEngine;

[System.Serializable]
public class GameCollection : MonoBehaviour {
	    public GameCollection () {
    }
    public virtual void Start () {
        // This is the same "ScoreCoin" key that GachaPanelController.BtnYES writes after each paid
        // draw, so a spent balance reloads as spent.
        Game.scoreCoin = PlayerPrefs.GetInt ("ScoreCoin");
        // High scores for stages 1 to 6 come from the keys "HighScore_st01" through
        // "HighScore_st06" into the Game fields with the same suffix; a stage never scored reads
        // as 0.
        Game.high_score_st01 = PlayerPrefs.GetInt ("HighScore_st01");
        Game.high_score_st02 = PlayerPrefs.GetInt ("HighScore_st02");
        Game.high_score_st03 = PlayerPrefs.GetInt ("HighScore_st03");
        Game.high_score_st04 = PlayerPrefs.GetInt ("HighScore_st04");
        Game.high_score_st05 = PlayerPrefs.GetInt ("HighScore_st05");
        Game.high_score_st06 = PlayerPrefs.GetInt ("HighScore_st06");
        // The clear flags set the prize pool size in GachaPanelController's GachaNum methods, so
        // they must be loaded before any draw. A flag left at 0 holds draws to the smallest tier
        // unless a higher flag is 1.
        Game.isStageClear_st01 = PlayerPrefs.GetInt ("isStageClear_st01");
        Game.isStageClear_st02 = PlayerPrefs.GetInt ("isStageClear_st02");
        Game.isStageClear_st03 = PlayerPrefs.GetInt ("isStageClear_st03");
        Game.isStageClear_st04 = PlayerPrefs.GetInt ("isStageClear_st04");
        Game.isStageClear_st05 = PlayerPrefs.GetInt ("isStageClear_st05");
        // Stage 6's flag is the one the GachaNum methods check first, and it opens every pool in
        // full.
        Game.isStageClear_st06 = PlayerPrefs.GetInt ("isStageClear_st06");
        // Prize flags read back the 1 that GachaNumResultManager saves under "Gacha01" through
        // "Gacha75"; an unowned prize reads as 0.
        Game.isGacha01 = PlayerPrefs.GetInt ("Gacha01");
        Game.isGacha02 = PlayerPrefs.GetInt ("Gacha02");
        Game.isGacha03 = PlayerPrefs.GetInt ("Gacha03");
        Game.isGacha04 = PlayerPrefs.GetInt ("Gacha04");
        Game.isGacha05 = PlayerPrefs.GetInt ("Gacha05");
        Game.isGacha06 = PlayerPrefs.GetInt ("Gacha06");
        Game.isGacha07 = PlayerPrefs.GetInt ("Gacha07");
        Game.isGacha08 = PlayerPrefs.GetInt ("Gacha08");
        Game.isGacha09 = PlayerPrefs.GetInt ("Gacha09");
        Game.isGacha10 = PlayerPrefs.GetInt ("Gacha10");
        Game.isGacha11 = PlayerPrefs.GetInt ("Gacha11");
        Game.isGacha12 = PlayerPrefs.GetInt ("Gacha12");
        Game.isGacha13 = PlayerPrefs.GetInt ("Gacha13");
        Game.isGacha14 = PlayerPrefs.GetInt ("Gacha14");
        Game.isGacha15 = PlayerPrefs.GetInt ("Gacha15");
        Game.isGacha16 = PlayerPrefs.GetInt ("Gacha16");
        Game.isGacha17 = PlayerPrefs.GetInt ("Gacha17");
        Game.isGacha18 = PlayerPrefs.GetInt ("Gacha18");
        Game.isGacha19 = PlayerPrefs.GetInt ("Gacha19");
        Game.isGacha20 = PlayerPrefs.GetInt ("Gacha20");
        Game.isGacha21 = PlayerPrefs.GetInt ("Gacha21");
        Game.isGacha22 = PlayerPrefs.GetInt ("Gacha22");
        Game.isGacha23 = PlayerPrefs.GetInt ("Gacha23");
        Game.isGacha24 = PlayerPrefs.GetInt ("Gacha24");
        Game.isGacha25 = PlayerPrefs.GetInt ("Gacha25");
        // From here on are the second pool's prizes, 26 to 50.
        Game.isGacha26 = PlayerPrefs.GetInt ("Gacha26");
        Game.isGacha27 = PlayerPrefs.GetInt ("Gacha27");
        Game.isGacha28 = PlayerPrefs.GetInt ("Gacha28");
        Game.isGacha29 = PlayerPrefs.GetInt ("Gacha29");
        Game.isGacha30 = PlayerPrefs.GetInt ("Gacha30");
        Game.isGacha31 = PlayerPrefs.GetInt ("Gacha31");
        Game.isGacha32 = PlayerPrefs.GetInt ("Gacha32");
        Game.isGacha33 = PlayerPrefs.GetInt ("Gacha33");
        Game.isGacha34 = PlayerPrefs.GetInt ("Gacha34");
        Game.isGacha35 = PlayerPrefs.GetInt ("Gacha35");
        Game.isGacha36 = PlayerPrefs.GetInt ("Gacha36");
        Game.isGacha37 = PlayerPrefs.GetInt ("Gacha37");
        Game.isGacha38 = PlayerPrefs.GetInt ("Gacha38");
        Game.isGacha39 = PlayerPrefs.GetInt ("Gacha39");
        Game.isGacha40 = PlayerPrefs.GetInt ("Gacha40");
        Game.isGacha41 = PlayerPrefs.GetInt ("Gacha41");
        Game.isGacha42 = PlayerPrefs.GetInt ("Gacha42");
        Game.isGacha43 = PlayerPrefs.GetInt ("Gacha43");
        Game.isGacha44 = PlayerPrefs.GetInt ("Gacha44");
        Game.isGacha45 = PlayerPrefs.GetInt ("Gacha45");
        Game.isGacha46 = PlayerPrefs.GetInt ("Gacha46");
        Game.isGacha47 = PlayerPrefs.GetInt ("Gacha47");
        Game.isGacha48 = PlayerPrefs.GetInt ("Gacha48");
        Game.isGacha49 = PlayerPrefs.GetInt ("Gacha49");
        Game.isGacha50 = PlayerPrefs.GetInt ("Gacha50");
        // From here on are the third pool's prizes, 51 to 75.
        Game.isGacha51 = PlayerPrefs.GetInt ("Gacha51");
        Game.isGacha52 = PlayerPrefs.GetInt ("Gacha52");
        Game.isGacha53 = PlayerPrefs.GetInt ("Gacha53");
        Game.isGacha54 = PlayerPrefs.GetInt ("Gacha54");
        Game.isGacha55 = PlayerPrefs.GetInt ("Gacha55");
        Game.isGacha56 = PlayerPrefs.GetInt ("Gacha56");
        Game.isGacha57 = PlayerPrefs.GetInt ("Gacha57");
        Game.isGacha58 = PlayerPrefs.GetInt ("Gacha58");
        Game.isGacha59 = PlayerPrefs.GetInt ("Gacha59");
        Game.isGacha60 = PlayerPrefs.GetInt ("Gacha60");
        Game.isGacha61 = PlayerPrefs.GetInt ("Gacha61");
        Game.isGacha62 = PlayerPrefs.GetInt ("Gacha62");
        Game.isGacha63 = PlayerPrefs.GetInt ("Gacha63");
        Game.isGacha64 = PlayerPrefs.GetInt ("Gacha64");
        Game.isGacha65 = PlayerPrefs.GetInt ("Gacha65");
        Game.isGacha66 = PlayerPrefs.GetInt ("Gacha66");
        Game.isGacha67 = PlayerPrefs.GetInt ("Gacha67");
        Game.isGacha68 = PlayerPrefs.GetInt ("Gacha68");
        Game.isGacha69 = PlayerPrefs.GetInt ("Gacha69");
        Game.isGacha70 = PlayerPrefs.GetInt ("Gacha70");
        Game.isGacha71 = PlayerPrefs.GetInt ("Gacha71");
        Game.isGacha72 = PlayerPrefs.GetInt ("Gacha72");
        Game.isGacha73 = PlayerPrefs.GetInt ("Gacha73");
        Game.isGacha74 = PlayerPrefs.GetInt ("Gacha74");
        // Last key read; adding a prize above 75 would need a field and a line here as well as a
        // branch in GachaNumResultManager.
        Game.isGacha75 = PlayerPrefs.GetInt ("Gacha75");
    }
    public virtual void Update () {
    }
    public virtual void Main () {
    }
}

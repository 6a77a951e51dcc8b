/*
 * Runs a coin-paid draw from one of three prize pools and records the prize. BtnYES reads which
 * pool button was armed through the shared Game flags and spends the coin price if the balance
 * covers it. It then calls one of the GachaNum methods to pick a number and GachaNumResultManager
 * to mark and save that prize. Pool size grows with the highest stage whose clear flag is 1, so
 * the stage flags must be loaded before a draw. In either outcome the panel flags are switched,
 * and BtnRoulettePage fades the camera and loads the roulette scene after one second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GachaPanelController : MonoBehaviour {
	    public GachaPanelController () {
    }
    public virtual void Start () {
    	// Cleared on start; BtnYES sets it to true again only after a successful paid draw.
    	Game.isBtnsSCB = false;
    }
    public virtual void Update () {
    }
    /// <summary>
    /// Confirm-button handler. Only the first armed pool flag is served, in the order Bai, Chiku,
    /// Shou. That flag is cleared before the price check, so a press is used up even when coins
    /// fall short.
    /// </summary>
    public virtual void BtnYES () {
        if (Game.gachaCoinBtnBai) {
            Game.gachaCoinBtnBai = false;
            // A balance equal to the price is enough; for example, 100 coins against a price of
            // 100 passes and leaves 0.
            if (Game.scoreCoin >= Game.gachaCoinBai) {
                // On success only the gacha panel flag is cleared; the coin and buy panel flags
                // keep their values.
                Game.isPanelNeedGacha = false;
                Game.scoreCoin = Game.scoreCoin - Game.gachaCoinBai;
                // The new balance is saved before the draw, so the spent coins stay spent under
                // the "ScoreCoin" key.
                PlayerPrefs.SetInt ("ScoreCoin", Game.scoreCoin);
                // The number must be picked first, because GachaNumResultManager reads
                // Game.GachaNumResult; these two calls must stay in this order.
                GachaNumBai ();
                GachaNumResultManager ();
                // Set only after the prize is saved; Start clears it again whenever this component
                // starts.
                Game.isBtnsSCB = true;
            } else {
                // With too few coins, the need-coin panel flag is cleared and the buy panel flag
                // is set, the same switch that BtnYESCoin makes.
                Game.isPanelNeedCoin = false;
                Game.isPanelNeedBuy = true;
            }
            // Started after both outcomes, so the fade and the roulette scene load follow a
            // shortfall as well as a draw.
            StartCoroutine_Auto (BtnRoulettePage ());
        } else if (Game.gachaCoinBtnChiku) {
            Game.gachaCoinBtnChiku = false;
            if (Game.scoreCoin >= Game.gachaCoinChiku) {
                Game.isPanelNeedGacha = false;
                Game.scoreCoin = Game.scoreCoin - Game.gachaCoinChiku;
                PlayerPrefs.SetInt ("ScoreCoin", Game.scoreCoin);
                GachaNumChiku ();
                GachaNumResultManager ();
                Game.isBtnsSCB = true;
            } else {
                Game.isPanelNeedCoin = false;
                Game.isPanelNeedBuy = true;
            }
            StartCoroutine_Auto (BtnRoulettePage ());
        } else if (Game.gachaCoinBtnShou) {
            Game.gachaCoinBtnShou = false;
            if (Game.scoreCoin >= Game.gachaCoinShou) {
                Game.isPanelNeedGacha = false;
                Game.scoreCoin = Game.scoreCoin - Game.gachaCoinShou;
                PlayerPrefs.SetInt ("ScoreCoin", Game.scoreCoin);
                GachaNumShou ();
                GachaNumResultManager ();
                Game.isBtnsSCB = true;
            } else {
                Game.isPanelNeedCoin = false;
                Game.isPanelNeedBuy = true;
            }
            StartCoroutine_Auto (BtnRoulettePage ());
        }
    }
    /// <summary>
    /// Switches from the need-coin panel to the buy panel without touching coins or any draw state.
    /// </summary>
    public virtual void BtnYESCoin () {
        Game.isPanelNeedCoin = false;
        Game.isPanelNeedBuy = true;
    }
    /// <summary>
    /// This coroutine asks the main camera's object to run a method named fadeOut, waits one second
    /// of scaled time, then changes scene.
    /// </summary>
    public virtual IEnumerator BtnRoulettePage () {
        Camera.main.SendMessage ("fadeOut");
        yield return new WaitForSeconds (1f);
        // The scene is loaded by its name "roulette", so that name must exist in the build's scene
        // list.
        Application.LoadLevel ("roulette");
    }
    /// <summary>
    /// Picks a prize from the first pool, 1 to 25. Random.Range with ints excludes its upper bound,
    /// so Range(1, 26) yields 1 through 25. The highest stage whose clear flag is 1 sets the pool
    /// size: stage 6 gives 25 prizes, stage 5 gives 20, stage 4 gives 16, stage 3 gives 12, stage 2
    /// gives 8, and stage 1 or no clear gives 4.
    /// </summary>
    public virtual void GachaNumBai () {
        if (Game.isStageClear_st06 == 1) {
            // Stage 6 is checked first, so a later clear outranks the earlier ones whatever the
            // lower flags hold.
            Game.GachaNumResult = Random.Range (1, 26);
        } else if (Game.isStageClear_st05 == 1) {
            Game.GachaNumResult = Random.Range (1, 21);
        } else if (Game.isStageClear_st04 == 1) {
            Game.GachaNumResult = Random.Range (1, 17);
        } else if (Game.isStageClear_st03 == 1) {
            Game.GachaNumResult = Random.Range (1, 13);
        } else if (Game.isStageClear_st02 == 1) {
            Game.GachaNumResult = Random.Range (1, 9);
        } else if (Game.isStageClear_st01 == 1) {
            Game.GachaNumResult = Random.Range (1, 5);
        } else if (Game.isStageClear_st01 == 0) {
            Game.GachaNumResult = Random.Range (1, 5);
        }
    }
    /// <summary>
    /// Uses the same tiers shifted to the second pool, 26 to 50; for example, with only stage 3
    /// cleared, Range(26, 38) yields 26 through 37, twelve prizes.
    /// </summary>
    public virtual void GachaNumChiku () {
        if (Game.isStageClear_st06 == 1) {
            // With stage 6 cleared the draw covers 26 through 50, all 25 prizes of this pool.
            Game.GachaNumResult = Random.Range (26, 51);
        } else if (Game.isStageClear_st05 == 1) {
            Game.GachaNumResult = Random.Range (26, 46);
        } else if (Game.isStageClear_st04 == 1) {
            Game.GachaNumResult = Random.Range (26, 42);
        } else if (Game.isStageClear_st03 == 1) {
            Game.GachaNumResult = Random.Range (26, 38);
        } else if (Game.isStageClear_st02 == 1) {
            Game.GachaNumResult = Random.Range (26, 34);
        } else if (Game.isStageClear_st01 == 1) {
            Game.GachaNumResult = Random.Range (26, 30);
        } else if (Game.isStageClear_st01 == 0) {
            Game.GachaNumResult = Random.Range (26, 30);
        }
    }
    /// <summary>
    /// Uses the same tiers for the third pool, 51 to 75; with nothing cleared, Range(51, 55) yields
    /// 51 through 54.
    /// </summary>
    public virtual void GachaNumShou () {
        if (Game.isStageClear_st06 == 1) {
            // With stage 6 cleared the draw covers 51 through 75, the whole third pool.
            Game.GachaNumResult = Random.Range (51, 76);
        } else if (Game.isStageClear_st05 == 1) {
            Game.GachaNumResult = Random.Range (51, 71);
        } else if (Game.isStageClear_st04 == 1) {
            Game.GachaNumResult = Random.Range (51, 67);
        } else if (Game.isStageClear_st03 == 1) {
            Game.GachaNumResult = Random.Range (51, 63);
        } else if (Game.isStageClear_st02 == 1) {
            Game.GachaNumResult = Random.Range (51, 59);
        } else if (Game.isStageClear_st01 == 1) {
            Game.GachaNumResult = Random.Range (51, 55);
        } else if (Game.isStageClear_st01 == 0) {
            // Same fallback as in GachaNumBai: any other stage 1 value with no higher clear leaves
            // the previous result in place.
            Game.GachaNumResult = Random.Range (51, 55);
        }
    }
    /// <summary>
    /// Marks the drawn prize as owned, both in its Game field and under the PlayerPrefs key
    /// "GachaNN", where NN is the two-digit number. Drawing a prize already owned just writes 1
    /// again and gives nothing extra.
    /// </summary>
    public virtual void GachaNumResultManager () {
        // Numbers 1 to 25 are the first pool's prizes, produced by GachaNumBai.
        if (Game.GachaNumResult == 1) {
            Game.isGacha01 = 1;
            PlayerPrefs.SetInt ("Gacha01", Game.isGacha01);
        } else if (Game.GachaNumResult == 2) {
            Game.isGacha02 = 1;
            PlayerPrefs.SetInt ("Gacha02", Game.isGacha02);
        } else if (Game.GachaNumResult == 3) {
            Game.isGacha03 = 1;
            PlayerPrefs.SetInt ("Gacha03", Game.isGacha03);
        } else if (Game.GachaNumResult == 4) {
            Game.isGacha04 = 1;
            PlayerPrefs.SetInt ("Gacha04", Game.isGacha04);
        } else if (Game.GachaNumResult == 5) {
            Game.isGacha05 = 1;
            PlayerPrefs.SetInt ("Gacha05", Game.isGacha05);
        } else if (Game.GachaNumResult == 6) {
            Game.isGacha06 = 1;
            PlayerPrefs.SetInt ("Gacha06", Game.isGacha06);
        } else if (Game.GachaNumResult == 7) {
            Game.isGacha07 = 1;
            PlayerPrefs.SetInt ("Gacha07", Game.isGacha07);
        } else if (Game.GachaNumResult == 8) {
            Game.isGacha08 = 1;
            PlayerPrefs.SetInt ("Gacha08", Game.isGacha08);
        } else if (Game.GachaNumResult == 9) {
            Game.isGacha09 = 1;
            PlayerPrefs.SetInt ("Gacha09", Game.isGacha09);
        } else if (Game.GachaNumResult == 10) {
            Game.isGacha10 = 1;
            PlayerPrefs.SetInt ("Gacha10", Game.isGacha10);
        } else if (Game.GachaNumResult == 11) {
            Game.isGacha11 = 1;
            PlayerPrefs.SetInt ("Gacha11", Game.isGacha11);
        } else if (Game.GachaNumResult == 12) {
            Game.isGacha12 = 1;
            PlayerPrefs.SetInt ("Gacha12", Game.isGacha12);
        } else if (Game.GachaNumResult == 13) {
            Game.isGacha13 = 1;
            PlayerPrefs.SetInt ("Gacha13", Game.isGacha13);
        } else if (Game.GachaNumResult == 14) {
            Game.isGacha14 = 1;
            PlayerPrefs.SetInt ("Gacha14", Game.isGacha14);
        } else if (Game.GachaNumResult == 15) {
            Game.isGacha15 = 1;
            PlayerPrefs.SetInt ("Gacha15", Game.isGacha15);
        } else if (Game.GachaNumResult == 16) {
            Game.isGacha16 = 1;
            PlayerPrefs.SetInt ("Gacha16", Game.isGacha16);
        } else if (Game.GachaNumResult == 17) {
            Game.isGacha17 = 1;
            PlayerPrefs.SetInt ("Gacha17", Game.isGacha17);
        } else if (Game.GachaNumResult == 18) {
            Game.isGacha18 = 1;
            PlayerPrefs.SetInt ("Gacha18", Game.isGacha18);
        } else if (Game.GachaNumResult == 19) {
            Game.isGacha19 = 1;
            PlayerPrefs.SetInt ("Gacha19", Game.isGacha19);
        } else if (Game.GachaNumResult == 20) {
            Game.isGacha20 = 1;
            PlayerPrefs.SetInt ("Gacha20", Game.isGacha20);
        } else if (Game.GachaNumResult == 21) {
            Game.isGacha21 = 1;
            PlayerPrefs.SetInt ("Gacha21", Game.isGacha21);
        } else if (Game.GachaNumResult == 22) {
            Game.isGacha22 = 1;
            PlayerPrefs.SetInt ("Gacha22", Game.isGacha22);
        } else if (Game.GachaNumResult == 23) {
            Game.isGacha23 = 1;
            PlayerPrefs.SetInt ("Gacha23", Game.isGacha23);
        } else if (Game.GachaNumResult == 24) {
            Game.isGacha24 = 1;
            PlayerPrefs.SetInt ("Gacha24", Game.isGacha24);
        } else if (Game.GachaNumResult == 25) {
            Game.isGacha25 = 1;
            PlayerPrefs.SetInt ("Gacha25", Game.isGacha25);
        } else if (Game.GachaNumResult == 26) {
            Game.isGacha26 = 1;
            PlayerPrefs.SetInt ("Gacha26", Game.isGacha26);
        } else if (Game.GachaNumResult == 27) {
            Game.isGacha27 = 1;
            PlayerPrefs.SetInt ("Gacha27", Game.isGacha27);
        } else if (Game.GachaNumResult == 28) {
            Game.isGacha28 = 1;
            PlayerPrefs.SetInt ("Gacha28", Game.isGacha28);
        } else if (Game.GachaNumResult == 29) {
            Game.isGacha29 = 1;
            PlayerPrefs.SetInt ("Gacha29", Game.isGacha29);
        } else if (Game.GachaNumResult == 30) {
            Game.isGacha30 = 1;
            PlayerPrefs.SetInt ("Gacha30", Game.isGacha30);
        } else if (Game.GachaNumResult == 31) {
            Game.isGacha31 = 1;
            PlayerPrefs.SetInt ("Gacha31", Game.isGacha31);
        } else if (Game.GachaNumResult == 32) {
            Game.isGacha32 = 1;
            PlayerPrefs.SetInt ("Gacha32", Game.isGacha32);
        } else if (Game.GachaNumResult == 33) {
            Game.isGacha33 = 1;
            PlayerPrefs.SetInt ("Gacha33", Game.isGacha33);
        } else if (Game.GachaNumResult == 34) {
            Game.isGacha34 = 1;
            PlayerPrefs.SetInt ("Gacha34", Game.isGacha34);
        } else if (Game.GachaNumResult == 35) {
            Game.isGacha35 = 1;
            PlayerPrefs.SetInt ("Gacha35", Game.isGacha35);
        } else if (Game.GachaNumResult == 36) {
            Game.isGacha36 = 1;
            PlayerPrefs.SetInt ("Gacha36", Game.isGacha36);
        } else if (Game.GachaNumResult == 37) {
            Game.isGacha37 = 1;
            PlayerPrefs.SetInt ("Gacha37", Game.isGacha37);
        } else if (Game.GachaNumResult == 38) {
            Game.isGacha38 = 1;
            PlayerPrefs.SetInt ("Gacha38", Game.isGacha38);
        } else if (Game.GachaNumResult == 39) {
            Game.isGacha39 = 1;
            PlayerPrefs.SetInt ("Gacha39", Game.isGacha39);
        } else if (Game.GachaNumResult == 40) {
            Game.isGacha40 = 1;
            PlayerPrefs.SetInt ("Gacha40", Game.isGacha40);
        } else if (Game.GachaNumResult == 41) {
            Game.isGacha41 = 1;
            PlayerPrefs.SetInt ("Gacha41", Game.isGacha41);
        } else if (Game.GachaNumResult == 42) {
            Game.isGacha42 = 1;
            PlayerPrefs.SetInt ("Gacha42", Game.isGacha42);
        } else if (Game.GachaNumResult == 43) {
            Game.isGacha43 = 1;
            PlayerPrefs.SetInt ("Gacha43", Game.isGacha43);
        } else if (Game.GachaNumResult == 44) {
            Game.isGacha44 = 1;
            PlayerPrefs.SetInt ("Gacha44", Game.isGacha44);
        } else if (Game.GachaNumResult == 45) {
            Game.isGacha45 = 1;
            PlayerPrefs.SetInt ("Gacha45", Game.isGacha45);
        } else if (Game.GachaNumResult == 46) {
            Game.isGacha46 = 1;
            PlayerPrefs.SetInt ("Gacha46", Game.isGacha46);
        } else if (Game.GachaNumResult == 47) {
            Game.isGacha47 = 1;
            PlayerPrefs.SetInt ("Gacha47", Game.isGacha47);
        } else if (Game.GachaNumResult == 48) {
            Game.isGacha48 = 1;
            PlayerPrefs.SetInt ("Gacha48", Game.isGacha48);
        } else if (Game.GachaNumResult == 49) {
            Game.isGacha49 = 1;
            PlayerPrefs.SetInt ("Gacha49", Game.isGacha49);
        } else if (Game.GachaNumResult == 50) {
            Game.isGacha50 = 1;
            PlayerPrefs.SetInt ("Gacha50", Game.isGacha50);
        } else if (Game.GachaNumResult == 51) {
            Game.isGacha51 = 1;
            PlayerPrefs.SetInt ("Gacha51", Game.isGacha51);
        } else if (Game.GachaNumResult == 52) {
            Game.isGacha52 = 1;
            PlayerPrefs.SetInt ("Gacha52", Game.isGacha52);
        } else if (Game.GachaNumResult == 53) {
            Game.isGacha53 = 1;
            PlayerPrefs.SetInt ("Gacha53", Game.isGacha53);
        } else if (Game.GachaNumResult == 54) {
            Game.isGacha54 = 1;
            PlayerPrefs.SetInt ("Gacha54", Game.isGacha54);
        } else if (Game.GachaNumResult == 55) {
            Game.isGacha55 = 1;
            PlayerPrefs.SetInt ("Gacha55", Game.isGacha55);
        } else if (Game.GachaNumResult == 56) {
            Game.isGacha56 = 1;
            PlayerPrefs.SetInt ("Gacha56", Game.isGacha56);
        } else if (Game.GachaNumResult == 57) {
            Game.isGacha57 = 1;
            PlayerPrefs.SetInt ("Gacha57", Game.isGacha57);
        } else if (Game.GachaNumResult == 58) {
            Game.isGacha58 = 1;
            PlayerPrefs.SetInt ("Gacha58", Game.isGacha58);
        } else if (Game.GachaNumResult == 59) {
            Game.isGacha59 = 1;
            PlayerPrefs.SetInt ("Gacha59", Game.isGacha59);
        } else if (Game.GachaNumResult == 60) {
            Game.isGacha60 = 1;
            PlayerPrefs.SetInt ("Gacha60", Game.isGacha60);
        } else if (Game.GachaNumResult == 61) {
            Game.isGacha61 = 1;
            PlayerPrefs.SetInt ("Gacha61", Game.isGacha61);
        } else if (Game.GachaNumResult == 62) {
            Game.isGacha62 = 1;
            PlayerPrefs.SetInt ("Gacha62", Game.isGacha62);
        } else if (Game.GachaNumResult == 63) {
            Game.isGacha63 = 1;
            PlayerPrefs.SetInt ("Gacha63", Game.isGacha63);
        } else if (Game.GachaNumResult == 64) {
            Game.isGacha64 = 1;
            PlayerPrefs.SetInt ("Gacha64", Game.isGacha64);
        } else if (Game.GachaNumResult == 65) {
            Game.isGacha65 = 1;
            PlayerPrefs.SetInt ("Gacha65", Game.isGacha65);
        } else if (Game.GachaNumResult == 66) {
            Game.isGacha66 = 1;
            PlayerPrefs.SetInt ("Gacha66", Game.isGacha66);
        } else if (Game.GachaNumResult == 67) {
            Game.isGacha67 = 1;
            PlayerPrefs.SetInt ("Gacha67", Game.isGacha67);
        } else if (Game.GachaNumResult == 68) {
            Game.isGacha68 = 1;
            PlayerPrefs.SetInt ("Gacha68", Game.isGacha68);
        } else if (Game.GachaNumResult == 69) {
            Game.isGacha69 = 1;
            PlayerPrefs.SetInt ("Gacha69", Game.isGacha69);
        } else if (Game.GachaNumResult == 70) {
            Game.isGacha70 = 1;
            PlayerPrefs.SetInt ("Gacha70", Game.isGacha70);
        } else if (Game.GachaNumResult == 71) {
            Game.isGacha71 = 1;
            PlayerPrefs.SetInt ("Gacha71", Game.isGacha71);
        } else if (Game.GachaNumResult == 72) {
            Game.isGacha72 = 1;
            PlayerPrefs.SetInt ("Gacha72", Game.isGacha72);
        } else if (Game.GachaNumResult == 73) {
            Game.isGacha73 = 1;
            PlayerPrefs.SetInt ("Gacha73", Game.isGacha73);
        } else if (Game.GachaNumResult == 74) {
            Game.isGacha74 = 1;
            PlayerPrefs.SetInt ("Gacha74", Game.isGacha74);
        } else if (Game.GachaNumResult == 75) {
            // 75 is the highest number any draw can produce, from GachaNumShou's top tier,
            // Range(51, 76); any other value falls to the empty else and records nothing.
            Game.isGacha75 = 1;
            PlayerPrefs.SetInt ("Gacha75", Game.isGacha75);
        } else {
        }
    }
    public virtual void Main () {
    }
}

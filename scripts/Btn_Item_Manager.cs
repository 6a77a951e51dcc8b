/*
 * Runs a three-button random draw. Each of BtnBai, BtnChiku and BtnShou refills the shared timer
 * bar, then picks a random slot whose range grows with the highest stage cleared, as read from the
 * static Game flags. It then either spawns that slot's item prefab and shows its name on a shared
 * label, or falls back to a coin when the slot's unlock flag is not 1. Afterwards the button
 * object turns a random amount about Y, and the press's cost is taken from the score of whichever
 * stage is being played. The label is looked up once in Start, so the handlers depend on Start
 * having run, and the drawn slot sits in a static field shared by every instance.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Btn_Item_Manager : MonoBehaviour
{
    /// <summary>
    /// Text target for the drawn item's name. It is found by object name in Start rather than
    /// assigned in the Inspector. Both the item path and the coin path write to it, so whichever
    /// path ran last in a press decides what stays shown.
    /// </summary>
    private UILabel label;
    /// <summary>
    /// Prefab references assigned in the Inspector; each is cloned by Instantiate when its slot is
    /// drawn and unlocked. img_X99 is the one iscoin spawns, and the three button methods each draw
    /// from their own subset of the rest.
    /// </summary>
    public Transform img_X99;
    public Transform img_C01;
    public Transform img_C02;
    public Transform img_A01;
    public Transform img_C04;
    public Transform img_C05;
    public Transform img_A24;
    public Transform img_D01;
    public Transform img_A07;
    public Transform img_A26;
    public Transform img_A10;
    public Transform img_B06;
    public Transform img_A17;
    public Transform img_C03;
    public Transform img_A27;
    public Transform img_A11;
    public Transform img_A09;
    public Transform img_B07;
    public Transform img_B11;
    public Transform img_A06;
    public Transform img_A12;
    public Transform img_E01;
    public Transform img_A21;
    public Transform img_C09;
    public Transform img_B18;
    public Transform img_A41;
    public Transform img_C07;
    public Transform img_A02;
    public Transform img_D02;
    public Transform img_B05;
    public Transform img_B13;
    public Transform img_A05;
    public Transform img_A04;
    public Transform img_A20;
    public Transform img_E02;
    public Transform img_A28;
    public Transform img_A25;
    public Transform img_A15;
    public Transform img_A29;
    public Transform img_B15;
    public Transform img_A37;
    public Transform img_A39;
    public Transform img_B03;
    public Transform img_B04;
    public Transform img_B08;
    public Transform img_B12;
    public Transform img_F02;
    public Transform img_F01;
    public Transform img_A22;
    public Transform img_C08;
    public Transform img_B17;
    public Transform img_A40;
    public Transform img_A16;
    public Transform img_A34;
    public Transform img_B09;
    public Transform img_D03;
    public Transform img_A32;
    public Transform img_B10;
    public Transform img_A08;
    public Transform img_A13;
    public Transform img_A14;
    public Transform img_A18;
    public Transform img_A19;
    public Transform img_A23;
    public Transform img_B01;
    public Transform img_B02;
    public Transform img_A35;
    public Transform img_B14;
    public Transform img_A03;
    public Transform img_A36;
    public Transform img_A31;
    public Transform img_A33;
    public Transform img_A30;
    public Transform img_F03;
    public Transform img_C06;
    public Transform img_B16;
    public Transform img_A38;
    /// <summary>
    /// Slot index of the most recent draw. BtnBai, BtnChiku and BtnShou all write it, and each
    /// reads it back in its switch straight after, so the value only matters within a single press.
    /// </summary>
    [NonSerialized] public static int sushiNum;
    
    public void Start()
    {
        // GameObject.Find matches by name among active objects, so the label object must exist and
        // be active when Start runs. If it is missing, GetComponent is called on null and throws,
        // label stays null, and every later button press then fails at its first label write.
        label = (UILabel)GameObject.Find("Label(ItemName)").GetComponent("UILabel");
    }
    
    /// <summary>
    /// Empty, so the component does no per-frame work; everything it does runs through the button
    /// methods below.
    /// </summary>
    public void Update()
    {
    }
    
    /// <summary>
    /// Refills the timer bar; every draw button calls this first, so each press restores a full bar
    /// however far it had run down.
    /// </summary>
    public virtual void TimerInit()
    {
        // Both values live on the static Game class, so the reset is seen by any code reading
        // timeBar, not only by this instance.
        Game.timeBar = Game.timeBarInit;
    }
    
    /// <summary>
    /// Fallback result of a draw: shows the coin text and spawns img_X99 at the button's position
    /// with its own sine offset. Because Time.time does not change within a frame, that offset
    /// equals the one the calling button computed.
    /// </summary>
    public virtual void iscoin()
    {
        // Mathf.Sin keeps x between -1 and 1, and the factor 7 makes it swing through a full cycle
        // about every 0.9 seconds (2π/7). For Time.time = 0.5 the argument is 3.5, the sine is
        // about -0.35, and the clone appears 0.35 units left of the button.
        Vector3 offset = new Vector3(Mathf.Sin(Time.time * 7), 0, 0);
        // Set before the spawn. Within a case, the item branch and the coin branch exclude each
        // other, so the label holds either an item name or this text, never both in turn.
        label.text = "コイン";
        // Uses the button's rotation as it stands now; the random turn the caller applies at its
        // end comes later and only affects the next press.
        Instantiate(img_X99, transform.position + offset, transform.rotation);
    }
    
    /// <summary>
    /// Draw handler for the first button, covering unlock flags isGacha01 to isGacha25 and charging
    /// itemUseBtnCostBai. The steps run as timer reset, draw, spawn, rotate, charge, and the cost
    /// is taken whether the result was an item or a coin.
    /// </summary>
    public virtual void BtnBai()
    {
        TimerInit();
        // Computed once and reused by whichever case below runs, so all spawns from this press
        // share one horizontal shift.
        Vector3 offset = new Vector3(Mathf.Sin(Time.time * 7), 0, 0);
        // The chain is checked in order and stops at the first flag that matches, so the highest
        // stage cleared is tested first and wins, as in GachaPanelController.GachaNumBai. If no
        // branch matches, sushiNum keeps the value from the previous press of any button, because
        // it is static and shared by all instances.
        if (Game.isStageClear_st06 == 1) {
            // Random.Range with int arguments excludes the upper bound, so 26 yields 0 to 25,
            // which covers every case label in the switch.
            sushiNum = UnityEngine.Random.Range(0, 26);
            Debug.Log("STAGE6");
        } else if (Game.isStageClear_st05 == 1) {
            // Example: after stage 5, Range(0, 22) yields 0 to 21, so slots 22 to 25 stay out of
            // the draw until stage 6 is cleared.
            sushiNum = UnityEngine.Random.Range(0, 22);
            Debug.Log("STAGE5");
        } else if (Game.isStageClear_st04 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 17);
            Debug.Log("STAGE4");
        } else if (Game.isStageClear_st03 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 14);
            Debug.Log("STAGE3");
        } else if (Game.isStageClear_st02 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 12);
            Debug.Log("STAGE2");
        } else if (Game.isStageClear_st01 == 1) {
            // Example: with only stage 1 cleared, Range(0, 8) yields 0 to 7, so cases 8 and above
            // cannot be reached and their items never appear.
            sushiNum = UnityEngine.Random.Range(0, 8);
            Debug.Log("STAGE1");
        } else if (Game.isStageClear_st01 == 0) {
            // With no stage cleared, the draw is limited to slots 0 to 4.
            sushiNum = UnityEngine.Random.Range(0, 5);
            Debug.Log("STAGE0");
        }
        // Each case ties one slot to one unlock flag, one display name and one prefab. A flag
        // other than 1 sends the slot to iscoin, so drawing a locked item still produces a coin
        // rather than nothing.
        switch (sushiNum) {
            case 0:
                if (Game.isGacha01 == 1) {
                    // Slot 0 is split even when unlocked: Range(0, 2) returns 0 or 1, so half the
                    // time the coin is given instead of the item.
                    if (UnityEngine.Random.Range(0, 2) == 0) {
                        iscoin();
                    } else {
                        label.text = "細巻きマグロ";
                        // The clone is placed at the button's position plus this press's sine
                        // offset, copying the button's rotation at this moment.
                        Instantiate(img_C01, transform.position + offset, transform.rotation);
                    }
                } else {
                    iscoin();
                }
                break;
            case 1:
                if (Game.isGacha02 == 1) {
                    label.text = "カッパ巻き";
                    Instantiate(img_C02, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 2:
                if (Game.isGacha03 == 1) {
                    label.text = "握りマグロ";
                    Instantiate(img_A01, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 3:
                if (Game.isGacha04 == 1) {
                    label.text = "細巻き納豆";
                    Instantiate(img_C04, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 4:
                if (Game.isGacha05 == 1) {
                    label.text = "納豆巻き";
                    Instantiate(img_C05, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 5:
                if (Game.isGacha06 == 1) {
                    label.text = "シメサバ";
                    Instantiate(img_A24, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 6:
                if (Game.isGacha07 == 1) {
                    label.text = "いなり";
                    Instantiate(img_D01, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 7:
                if (Game.isGacha08 == 1) {
                    label.text = "サーモン";
                    Instantiate(img_A07, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 8:
                if (Game.isGacha09 == 1) {
                    label.text = "ハンバーグ";
                    Instantiate(img_A26, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 9:
                if (Game.isGacha10 == 1) {
                    label.text = "焼ハラス";
                    Instantiate(img_A10, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 10:
                if (Game.isGacha11 == 1) {
                    label.text = "軍艦納豆";
                    Instantiate(img_B06, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 11:
                if (Game.isGacha12 == 1) {
                    label.text = "かつお";
                    Instantiate(img_A17, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 12:
                if (Game.isGacha13 == 1) {
                    label.text = "新香巻き";
                    Instantiate(img_C03, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 13:
                if (Game.isGacha14 == 1) {
                    label.text = "なす";
                    Instantiate(img_A27, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 14:
                if (Game.isGacha15 == 1) {
                    label.text = "イカ";
                    Instantiate(img_A11, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 15:
                if (Game.isGacha16 == 1) {
                    label.text = "アジ";
                    Instantiate(img_A09, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 16:
                if (Game.isGacha17 == 1) {
                    label.text = "軍艦コーン";
                    Instantiate(img_B07, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 17:
                if (Game.isGacha18 == 1) {
                    label.text = "軍艦たまご";
                    Instantiate(img_B11, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 18:
                if (Game.isGacha19 == 1) {
                    label.text = "ブリ";
                    Instantiate(img_A06, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 19:
                if (Game.isGacha20 == 1) {
                    label.text = "たこ";
                    Instantiate(img_A12, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 20:
                if (Game.isGacha21 == 1) {
                    label.text = "エビ";
                    Instantiate(img_E01, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 21:
                if (Game.isGacha22 == 1) {
                    label.text = "マイワシ";
                    Instantiate(img_A21, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 22:
                if (Game.isGacha23 == 1) {
                    label.text = "銅細巻き";
                    Instantiate(img_C09, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 23:
                if (Game.isGacha24 == 1) {
                    label.text = "軍艦銅";
                    Instantiate(img_B18, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 24:
                if (Game.isGacha25 == 1) {
                    label.text = "銅握り";
                    Instantiate(img_A41, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 25:
                if (Game.isGacha25 == 1) {
                    label.text = "銅握り";
                    Instantiate(img_A41, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
        }
        // Turns the button about its Y axis by 0 to 89 whole degrees, adding to any earlier turn.
        // Later spawns copy transform.rotation, so each press changes the facing of the next
        // clone, not this one.
        transform.Rotate(0, UnityEngine.Random.Range(0, 90), 0);
        // Charged last, after the result is already on screen. Nothing earlier in the method
        // depends on the score, so a press goes through whatever the current score is.
        useItemCostBai();
    }
    
    /// <summary>
    /// Same flow as BtnBai, but over unlock flags isGacha26 to isGacha50 and a separate set of
    /// prefabs, charging itemUseBtnCostChiku. The stage ranges equal BtnBai's, so clearing a stage
    /// opens the same slot numbers on both buttons.
    /// </summary>
    public virtual void BtnChiku()
    {
        TimerInit();
        Vector3 offset = new Vector3(Mathf.Sin(Time.time * 7), 0, 0);
        // Tested from stage 6 downward; the first flag equal to 1 picks the range.
        if (Game.isStageClear_st06 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 26);
        } else if (Game.isStageClear_st05 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 22);
        } else if (Game.isStageClear_st04 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 17);
        } else if (Game.isStageClear_st03 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 14);
        } else if (Game.isStageClear_st02 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 12);
        } else if (Game.isStageClear_st01 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 8);
        } else if (Game.isStageClear_st01 == 0) {
            sushiNum = UnityEngine.Random.Range(0, 5);
            // RuntimeServices.op_Addition joins the text and the int into one log string. It runs
            // only in the no-stage branch, after sushiNum is set, so it logs the fresh value.
            Debug.Log(RuntimeServices.op_Addition("BtnChiku", sushiNum));
        }
        // Locked slots give a coin just as in BtnBai; each unlocked slot names and spawns its own
        // prefab from this button's set.
        switch (sushiNum) {
            case 0:
                if (Game.isGacha26 == 1) {
                    label.text = "中トロ";
                    Instantiate(img_A02, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 1:
                if (Game.isGacha27 == 1) {
                    label.text = "玉子";
                    Instantiate(img_D02, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 2:
                if (Game.isGacha28 == 1) {
                    label.text = "軍艦ねぎとろ";
                    Instantiate(img_B05, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 3:
                if (Game.isGacha29 == 1) {
                    label.text = "軍艦カレー";
                    Instantiate(img_B13, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 4:
                if (Game.isGacha30 == 1) {
                    label.text = "真鯛";
                    Instantiate(img_A05, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 5:
                if (Game.isGacha31 == 1) {
                    label.text = "びんトロ";
                    Instantiate(img_A04, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 6:
                if (Game.isGacha32 == 1) {
                    label.text = "あなご";
                    Instantiate(img_A20, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 7:
                if (Game.isGacha33 == 1) {
                    label.text = "甘エビ";
                    Instantiate(img_E02, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 8:
                if (Game.isGacha34 == 1) {
                    label.text = "サンマ";
                    Instantiate(img_A28, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 9:
                if (Game.isGacha35 == 1) {
                    label.text = "ホタテ";
                    Instantiate(img_A25, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 10:
                if (Game.isGacha36 == 1) {
                    label.text = "アジ";
                    Instantiate(img_A15, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 11:
                if (Game.isGacha37 == 1) {
                    label.text = "アボガド";
                    Instantiate(img_A29, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 12:
                if (Game.isGacha38 == 1) {
                    label.text = "軍艦タルタル";
                    Instantiate(img_B15, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 13:
                if (Game.isGacha39 == 1) {
                    label.text = "パパイア";
                    Instantiate(img_A37, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 14:
                if (Game.isGacha40 == 1) {
                    label.text = "ホッキ貝";
                    Instantiate(img_A39, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 15:
                if (Game.isGacha41 == 1) {
                    label.text = "軍艦生しらす";
                    Instantiate(img_B03, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 16:
                if (Game.isGacha42 == 1) {
                    label.text = "軍艦ねぎとろ";
                    Instantiate(img_B04, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 17:
                if (Game.isGacha43 == 1) {
                    label.text = "軍艦かに";
                    Instantiate(img_B08, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 18:
                if (Game.isGacha44 == 1) {
                    label.text = "軍艦カニカマ";
                    Instantiate(img_B12, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 19:
                if (Game.isGacha45 == 1) {
                    label.text = "フィラデルフィアロール";
                    Instantiate(img_F02, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 20:
                if (Game.isGacha46 == 1) {
                    label.text = "カリフォルニアロール";
                    Instantiate(img_F01, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 21:
                if (Game.isGacha47 == 1) {
                    label.text = "生ハム";
                    Instantiate(img_A22, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 22:
                if (Game.isGacha48 == 1) {
                    label.text = "銀細巻き";
                    Instantiate(img_C08, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 23:
                if (Game.isGacha49 == 1) {
                    label.text = "軍艦銀";
                    Instantiate(img_B17, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 24:
                if (Game.isGacha50 == 1) {
                    label.text = "銀握り";
                    Instantiate(img_A40, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 25:
                if (Game.isGacha50 == 1) {
                    label.text = "コイン";
                    Instantiate(img_X99, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
        }
        transform.Rotate(0, UnityEngine.Random.Range(0, 90), 0);
        // Deducts itemUseBtnCostChiku from the score of the stage being played, after the result
        // is shown.
        useItemCostChiku();
    }
    
    /// <summary>
    /// Third draw button, over unlock flags isGacha51 to isGacha75, charging itemUseBtnCostShou.
    /// Its stage-6 range is Range(0, 25), giving slots 0 to 24; the lower stage ranges match the
    /// other two buttons.
    /// </summary>
    public virtual void BtnShou()
    {
        TimerInit();
        Vector3 offset = new Vector3(Mathf.Sin(Time.time * 7), 0, 0);
        if (Game.isStageClear_st06 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 25);
        } else if (Game.isStageClear_st05 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 22);
        } else if (Game.isStageClear_st04 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 17);
        } else if (Game.isStageClear_st03 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 14);
        } else if (Game.isStageClear_st02 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 12);
        } else if (Game.isStageClear_st01 == 1) {
            sushiNum = UnityEngine.Random.Range(0, 8);
        } else if (Game.isStageClear_st01 == 0) {
            sushiNum = UnityEngine.Random.Range(0, 5);
        }
        // Example: after stage 5 the draw stops at 21, so slots 22 to 24 come into play only once
        // stage 6 is cleared.
        switch (sushiNum) {
            case 0:
                if (Game.isGacha51 == 1) {
                    label.text = "えんがわ";
                    Instantiate(img_A16, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 1:
                if (Game.isGacha52 == 1) {
                    label.text = "北京ダック";
                    Instantiate(img_A34, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 2:
                if (Game.isGacha53 == 1) {
                    label.text = "軍艦しらこ";
                    Instantiate(img_B09, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 3:
                if (Game.isGacha54 == 1) {
                    label.text = "スパム";
                    Instantiate(img_D03, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 4:
                if (Game.isGacha55 == 1) {
                    label.text = "チーズ";
                    Instantiate(img_A32, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 5:
                if (Game.isGacha56 == 1) {
                    label.text = "軍艦かにみそ";
                    Instantiate(img_B10, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 6:
                if (Game.isGacha57 == 1) {
                    label.text = "ハマチ";
                    Instantiate(img_A08, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 7:
                if (Game.isGacha58 == 1) {
                    label.text = "ズワイガニ";
                    Instantiate(img_A13, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 8:
                if (Game.isGacha59 == 1) {
                    label.text = "数の子";
                    Instantiate(img_A14, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 9:
                if (Game.isGacha60 == 1) {
                    label.text = "うなぎ";
                    Instantiate(img_A18, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 10:
                if (Game.isGacha61 == 1) {
                    label.text = "生ズワイガニ";
                    Instantiate(img_A19, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 11:
                if (Game.isGacha62 == 1) {
                    label.text = "牡蠣";
                    Instantiate(img_A23, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 12:
                if (Game.isGacha63 == 1) {
                    label.text = "軍艦いくら";
                    Instantiate(img_B01, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 13:
                if (Game.isGacha64 == 1) {
                    label.text = "軍艦うに";
                    Instantiate(img_B02, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 14:
                if (Game.isGacha65 == 1) {
                    label.text = "フカヒレ";
                    Instantiate(img_A35, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 15:
                if (Game.isGacha66 == 1) {
                    label.text = "軍艦キャビア";
                    Instantiate(img_B14, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 16:
                if (Game.isGacha67 == 1) {
                    label.text = "大トロ";
                    Instantiate(img_A03, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 17:
                if (Game.isGacha68 == 1) {
                    label.text = "トリュフ";
                    Instantiate(img_A36, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 18:
                if (Game.isGacha69 == 1) {
                    label.text = "ビーフ";
                    Instantiate(img_A31, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 19:
                if (Game.isGacha70 == 1) {
                    label.text = "フォアグラ";
                    Instantiate(img_A33, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 20:
                if (Game.isGacha71 == 1) {
                    label.text = "アワビ";
                    Instantiate(img_A30, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 21:
                if (Game.isGacha72 == 1) {
                    label.text = "カリフォルニアトビコロール";
                    Instantiate(img_F03, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 22:
                if (Game.isGacha73 == 1) {
                    label.text = "金細巻き";
                    Instantiate(img_C06, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 23:
                if (Game.isGacha74 == 1) {
                    label.text = "軍艦金";
                    Instantiate(img_B16, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 24:
                if (Game.isGacha75 == 1) {
                    label.text = "金握り";
                    Instantiate(img_A38, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
            case 25:
                if (Game.isGacha75 == 1) {
                    label.text = "コイン";
                    Instantiate(img_X99, transform.position + offset, transform.rotation);
                } else {
                    iscoin();
                }
                break;
        }
        transform.Rotate(0, UnityEngine.Random.Range(0, 90), 0);
        // Deducts itemUseBtnCostShou from the score of the stage being played, once the spawn and
        // turn are done.
        useItemCostShou();
    }
    
    /// <summary>
    /// Takes the third button's cost from the score of the stage being played. The isStagePlay
    /// flags are tested from stage 1 upward and only the first flag equal to 1 is charged, so if
    /// two were set at once, only the lower stage's score would drop. With none set, no score
    /// changes.
    /// </summary>
    public virtual void useItemCostShou()
    {
        if (Game.isStagePlay_st01 == 1) {
            // The compound subtraction writes straight into the static per-stage score, so the
            // deduction lasts beyond this press and is seen by any other code reading score01.
            Game.score01 -= Game.itemUseBtnCostShou;
        } else if (Game.isStagePlay_st02 == 1) {
            Game.score02 -= Game.itemUseBtnCostShou;
        } else if (Game.isStagePlay_st03 == 1) {
            Game.score03 -= Game.itemUseBtnCostShou;
        } else if (Game.isStagePlay_st04 == 1) {
            Game.score04 -= Game.itemUseBtnCostShou;
        } else if (Game.isStagePlay_st05 == 1) {
            Game.score05 -= Game.itemUseBtnCostShou;
        } else if (Game.isStagePlay_st06 == 1) {
            Game.score06 -= Game.itemUseBtnCostShou;
        }
    }
    
    /// <summary>
    /// Same stage selection as useItemCostShou, deducting itemUseBtnCostChiku instead. For example,
    /// with isStagePlay_st03 equal to 1 and a cost of 10, score03 goes from 50 to 40.
    /// </summary>
    public virtual void useItemCostChiku()
    {
        if (Game.isStagePlay_st01 == 1) {
            Game.score01 -= Game.itemUseBtnCostChiku;
        } else if (Game.isStagePlay_st02 == 1) {
            Game.score02 -= Game.itemUseBtnCostChiku;
        } else if (Game.isStagePlay_st03 == 1) {
            Game.score03 -= Game.itemUseBtnCostChiku;
        } else if (Game.isStagePlay_st04 == 1) {
            Game.score04 -= Game.itemUseBtnCostChiku;
        } else if (Game.isStagePlay_st05 == 1) {
            Game.score05 -= Game.itemUseBtnCostChiku;
        } else if (Game.isStagePlay_st06 == 1) {
            Game.score06 -= Game.itemUseBtnCostChiku;
        }
    }
    
    /// <summary>
    /// Same stage selection as the other cost methods, deducting itemUseBtnCostBai. BtnBai calls it
    /// once per press, after the draw.
    /// </summary>
    public virtual void useItemCostBai()
    {
        if (Game.isStagePlay_st01 == 1) {
            Game.score01 -= Game.itemUseBtnCostBai;
        } else if (Game.isStagePlay_st02 == 1) {
            Game.score02 -= Game.itemUseBtnCostBai;
        } else if (Game.isStagePlay_st03 == 1) {
            Game.score03 -= Game.itemUseBtnCostBai;
        } else if (Game.isStagePlay_st04 == 1) {
            Game.score04 -= Game.itemUseBtnCostBai;
        } else if (Game.isStagePlay_st05 == 1) {
            Game.score05 -= Game.itemUseBtnCostBai;
        } else if (Game.isStagePlay_st06 == 1) {
            Game.score06 -= Game.itemUseBtnCostBai;
        }
    }
    
    /// <summary>
    /// Has no body, and nothing in this class calls it.
    /// </summary>
    public virtual void Main()
    {
    }
}

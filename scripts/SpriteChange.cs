/*
 * Keeps 25 item slots in the scene showing either an item sprite or img_iconBGH, depending on
 * per-item flags in Game. Start looks up the 25 UISprite objects Sprite(item01) to Sprite(item25)
 * once, stores them in static fields and then calls itemManager. itemManager reads the group of 25
 * flags for whichever of Game.isTabBai, isTabChiku or isTabShou is set, so the same 25 slots show
 * items 1 to 25, 26 to 50 or 51 to 75. Because the fields are static, Tab can call itemManager
 * right after switching the tab flags, but only once Start has filled them.
 */
using UnityEngine;

[System.Serializable]
public class SpriteChange : MonoBehaviour
{
    /// <summary>
    /// The slot fields are static so the static itemManager can reach them when it is called
    /// without an instance. Slot 1 shows gacha 1, 26 or 51, depending on the active tab.
    /// </summary>
    [System.NonSerialized]
    public static UISprite sprite01;

    [System.NonSerialized]
    public static UISprite sprite02;

    [System.NonSerialized]
    public static UISprite sprite03;

    [System.NonSerialized]
    public static UISprite sprite04;

    [System.NonSerialized]
    public static UISprite sprite05;

    [System.NonSerialized]
    public static UISprite sprite06;

    [System.NonSerialized]
    public static UISprite sprite07;

    [System.NonSerialized]
    public static UISprite sprite08;

    [System.NonSerialized]
    public static UISprite sprite09;

    /// <summary>
    /// Slot 10 shows gacha 10, 35 or 60, depending on the active tab.
    /// </summary>
    [System.NonSerialized]
    public static UISprite sprite10;

    [System.NonSerialized]
    public static UISprite sprite11;

    [System.NonSerialized]
    public static UISprite sprite12;

    [System.NonSerialized]
    public static UISprite sprite13;

    [System.NonSerialized]
    public static UISprite sprite14;

    [System.NonSerialized]
    public static UISprite sprite15;

    [System.NonSerialized]
    public static UISprite sprite16;

    [System.NonSerialized]
    public static UISprite sprite17;

    [System.NonSerialized]
    public static UISprite sprite18;

    [System.NonSerialized]
    public static UISprite sprite19;

    [System.NonSerialized]
    public static UISprite sprite20;

    [System.NonSerialized]
    public static UISprite sprite21;

    [System.NonSerialized]
    public static UISprite sprite22;

    [System.NonSerialized]
    public static UISprite sprite23;

    [System.NonSerialized]
    public static UISprite sprite24;

    /// <summary>
    /// Last slot; on the three tabs it shows gacha 25, 50 and 75, the last entry of each group.
    /// </summary>
    [System.NonSerialized]
    public static UISprite sprite25;

    public SpriteChange() {}
    

    // Use this for initialization
    public virtual void Start() {
        // Each lookup uses GameObject.Find, which sees only active objects. A missing or inactive
        // Sprite(itemNN) makes GetComponent throw; Start then stops, so the remaining fields and
        // the itemManager call at the end are skipped.
        SpriteChange.sprite01 = (UISprite)GameObject.Find("Sprite(item01)").GetComponent("UISprite");

        SpriteChange.sprite02 = (UISprite)GameObject.Find("Sprite(item02)").GetComponent("UISprite");

        SpriteChange.sprite03 = (UISprite)GameObject.Find("Sprite(item03)").GetComponent("UISprite");

        SpriteChange.sprite04 = (UISprite)GameObject.Find("Sprite(item04)").GetComponent("UISprite");

        SpriteChange.sprite05 = (UISprite)GameObject.Find("Sprite(item05)").GetComponent("UISprite");

        SpriteChange.sprite06 = (UISprite)GameObject.Find("Sprite(item06)").GetComponent("UISprite");

        SpriteChange.sprite07 = (UISprite)GameObject.Find("Sprite(item07)").GetComponent("UISprite");

        SpriteChange.sprite08 = (UISprite)GameObject.Find("Sprite(item08)").GetComponent("UISprite");

        SpriteChange.sprite09 = (UISprite)GameObject.Find("Sprite(item09)").GetComponent("UISprite");

        SpriteChange.sprite10 = (UISprite)GameObject.Find("Sprite(item10)").GetComponent("UISprite");

        // The object names follow the slot numbers, so Sprite(item11) feeds slot 11. Renaming a
        // scene object means changing its string here.
        SpriteChange.sprite11 = (UISprite)GameObject.Find("Sprite(item11)").GetComponent("UISprite");
        
        SpriteChange.sprite12 = (UISprite)GameObject.Find("Sprite(item12)").GetComponent("UISprite");
        
        SpriteChange.sprite13 = (UISprite)GameObject.Find("Sprite(item13)").GetComponent("UISprite");
        
        SpriteChange.sprite14 = (UISprite)GameObject.Find("Sprite(item14)").GetComponent("UISprite");
        
        SpriteChange.sprite15 = (UISprite)GameObject.Find("Sprite(item15)").GetComponent("UISprite");
        
        SpriteChange.sprite16 = (UISprite)GameObject.Find("Sprite(item16)").GetComponent("UISprite");
        
        SpriteChange.sprite17 = (UISprite)GameObject.Find("Sprite(item17)").GetComponent("UISprite");
        
        SpriteChange.sprite18 = (UISprite)GameObject.Find("Sprite(item18)").GetComponent("UISprite");
        
        SpriteChange.sprite19 = (UISprite)GameObject.Find("Sprite(item19)").GetComponent("UISprite");
        
        SpriteChange.sprite20 = (UISprite)GameObject.Find("Sprite(item20)").GetComponent("UISprite");
        
        SpriteChange.sprite21 = (UISprite)GameObject.Find("Sprite(item21)").GetComponent("UISprite");
        
        SpriteChange.sprite22 = (UISprite)GameObject.Find("Sprite(item22)").GetComponent("UISprite");
        
        SpriteChange.sprite23 = (UISprite)GameObject.Find("Sprite(item23)").GetComponent("UISprite");
        
        SpriteChange.sprite24 = (UISprite)GameObject.Find("Sprite(item24)").GetComponent("UISprite");
        
        // Sprite(item25) completes the set. itemManager writes all 25 fields in whichever branch
        // it takes, so every one must be assigned before it runs.
        SpriteChange.sprite25 = (UISprite)GameObject.Find("Sprite(item25)").GetComponent("UISprite");

        
        // Refreshes the slots once the references exist. If no tab flag is set yet, this call
        // changes nothing and the sprites keep the names they have in the scene.
        itemManager();
    }
    
    // Update is called once per frame
    public virtual void Update()
    {             
        
    }

    /// <summary>
    /// Precondition: Start must already have filled all 25 fields; otherwise the first assignment
    /// in the chosen branch throws NullReferenceException. Every call rewrites all 25 slots of the
    /// active tab, so a slot whose flag is no longer 1 goes back to img_iconBGH.
    /// </summary>
    public static void itemManager()
    {
        // Only one branch runs, checked in the order isTabBai, isTabChiku, isTabShou. If several
        // flags are true, the first one wins; if none is true, no slot changes.
        if(Game.isTabBai == true){
            // Each line tests one flag for exactly 1; 0 or any other value shows img_iconBGH. For
            // example, isGacha03 = 1 gives slot 3 img_A01, while isGacha03 = 2 gives img_iconBGH.
            if(Game.isGacha01 == 1){SpriteChange.sprite01.spriteName = "img_C01";} else { SpriteChange.sprite01.spriteName = "img_iconBGH";}
            if(Game.isGacha02 == 1){SpriteChange.sprite02.spriteName = "img_C02";} else { SpriteChange.sprite02.spriteName = "img_iconBGH";}
            if(Game.isGacha03 == 1){SpriteChange.sprite03.spriteName = "img_A01";} else { SpriteChange.sprite03.spriteName = "img_iconBGH";}
            if(Game.isGacha04 == 1){SpriteChange.sprite04.spriteName = "img_C04";} else { SpriteChange.sprite04.spriteName = "img_iconBGH";}
            if(Game.isGacha05 == 1){SpriteChange.sprite05.spriteName = "img_C05";} else { SpriteChange.sprite05.spriteName = "img_iconBGH";}
            if(Game.isGacha06 == 1){SpriteChange.sprite06.spriteName = "img_A24";} else { SpriteChange.sprite06.spriteName = "img_iconBGH";}
            if(Game.isGacha07 == 1){SpriteChange.sprite07.spriteName = "img_D01";} else { SpriteChange.sprite07.spriteName = "img_iconBGH";}
            if(Game.isGacha08 == 1){SpriteChange.sprite08.spriteName = "img_A07";} else { SpriteChange.sprite08.spriteName = "img_iconBGH";}
            if(Game.isGacha09 == 1){SpriteChange.sprite09.spriteName = "img_A26";} else { SpriteChange.sprite09.spriteName = "img_iconBGH";}
            if(Game.isGacha10 == 1){SpriteChange.sprite10.spriteName = "img_A10";} else { SpriteChange.sprite10.spriteName = "img_iconBGH";}
            // On this tab, slot n reads isGacha n, so slot 11 reads isGacha11.
            if(Game.isGacha11 == 1){SpriteChange.sprite11.spriteName = "img_B06";} else { SpriteChange.sprite11.spriteName = "img_iconBGH";}
            if(Game.isGacha12 == 1){SpriteChange.sprite12.spriteName = "img_A17";} else { SpriteChange.sprite12.spriteName = "img_iconBGH";}
            if(Game.isGacha13 == 1){SpriteChange.sprite13.spriteName = "img_C03";} else { SpriteChange.sprite13.spriteName = "img_iconBGH";}
            if(Game.isGacha14 == 1){SpriteChange.sprite14.spriteName = "img_A27";} else { SpriteChange.sprite14.spriteName = "img_iconBGH";}
            if(Game.isGacha15 == 1){SpriteChange.sprite15.spriteName = "img_A11";} else { SpriteChange.sprite15.spriteName = "img_iconBGH";}
            if(Game.isGacha16 == 1){SpriteChange.sprite16.spriteName = "img_A09";} else { SpriteChange.sprite16.spriteName = "img_iconBGH";}
            if(Game.isGacha17 == 1){SpriteChange.sprite17.spriteName = "img_B07";} else { SpriteChange.sprite17.spriteName = "img_iconBGH";}
            if(Game.isGacha18 == 1){SpriteChange.sprite18.spriteName = "img_B11";} else { SpriteChange.sprite18.spriteName = "img_iconBGH";}
            if(Game.isGacha19 == 1){SpriteChange.sprite19.spriteName = "img_A06";} else { SpriteChange.sprite19.spriteName = "img_iconBGH";}
            if(Game.isGacha20 == 1){SpriteChange.sprite20.spriteName = "img_A12";} else { SpriteChange.sprite20.spriteName = "img_iconBGH";}
            if(Game.isGacha21 == 1){SpriteChange.sprite21.spriteName = "img_E01";} else { SpriteChange.sprite21.spriteName = "img_iconBGH";}
            if(Game.isGacha22 == 1){SpriteChange.sprite22.spriteName = "img_A21";} else { SpriteChange.sprite22.spriteName = "img_iconBGH";}
            if(Game.isGacha23 == 1){SpriteChange.sprite23.spriteName = "img_C09";} else { SpriteChange.sprite23.spriteName = "img_iconBGH";}
            if(Game.isGacha24 == 1){SpriteChange.sprite24.spriteName = "img_B18";} else { SpriteChange.sprite24.spriteName = "img_iconBGH";}
            // Slot 25 reads isGacha25, which ends the first group of 25 flags.
            if(Game.isGacha25 == 1){SpriteChange.sprite25.spriteName = "img_A41";} else { SpriteChange.sprite25.spriteName = "img_iconBGH";}
            
        } else if(Game.isTabChiku == true){
            // This tab reads isGacha26 to isGacha50, offset by 25: slot n uses isGacha(25 + n), so
            // slot 1 reads isGacha26 and shows img_A02.
            if(Game.isGacha26 == 1){SpriteChange.sprite01.spriteName = "img_A02";} else { SpriteChange.sprite01.spriteName = "img_iconBGH";}
            if(Game.isGacha27 == 1){SpriteChange.sprite02.spriteName = "img_D02";} else { SpriteChange.sprite02.spriteName = "img_iconBGH";}
            if(Game.isGacha28 == 1){SpriteChange.sprite03.spriteName = "img_B05";} else { SpriteChange.sprite03.spriteName = "img_iconBGH";}
            if(Game.isGacha29 == 1){SpriteChange.sprite04.spriteName = "img_B13";} else { SpriteChange.sprite04.spriteName = "img_iconBGH";}
            if(Game.isGacha30 == 1){SpriteChange.sprite05.spriteName = "img_A05";} else { SpriteChange.sprite05.spriteName = "img_iconBGH";}
            if(Game.isGacha31 == 1){SpriteChange.sprite06.spriteName = "img_A04";} else { SpriteChange.sprite06.spriteName = "img_iconBGH";}
            if(Game.isGacha32 == 1){SpriteChange.sprite07.spriteName = "img_A20";} else { SpriteChange.sprite07.spriteName = "img_iconBGH";}
            if(Game.isGacha33 == 1){SpriteChange.sprite08.spriteName = "img_E02";} else { SpriteChange.sprite08.spriteName = "img_iconBGH";}
            if(Game.isGacha34 == 1){SpriteChange.sprite09.spriteName = "img_A28";} else { SpriteChange.sprite09.spriteName = "img_iconBGH";}
            if(Game.isGacha35 == 1){SpriteChange.sprite10.spriteName = "img_A25";} else { SpriteChange.sprite10.spriteName = "img_iconBGH";}
            if(Game.isGacha36 == 1){SpriteChange.sprite11.spriteName = "img_A15";} else { SpriteChange.sprite11.spriteName = "img_iconBGH";}
            if(Game.isGacha37 == 1){SpriteChange.sprite12.spriteName = "img_A29";} else { SpriteChange.sprite12.spriteName = "img_iconBGH";}
            if(Game.isGacha38 == 1){SpriteChange.sprite13.spriteName = "img_B15";} else { SpriteChange.sprite13.spriteName = "img_iconBGH";}
            if(Game.isGacha39 == 1){SpriteChange.sprite14.spriteName = "img_A37";} else { SpriteChange.sprite14.spriteName = "img_iconBGH";}
            if(Game.isGacha40 == 1){SpriteChange.sprite15.spriteName = "img_A39";} else { SpriteChange.sprite15.spriteName = "img_iconBGH";}
            if(Game.isGacha41 == 1){SpriteChange.sprite16.spriteName = "img_B03";} else { SpriteChange.sprite16.spriteName = "img_iconBGH";}
            if(Game.isGacha42 == 1){SpriteChange.sprite17.spriteName = "img_B04";} else { SpriteChange.sprite17.spriteName = "img_iconBGH";}
            if(Game.isGacha43 == 1){SpriteChange.sprite18.spriteName = "img_B08";} else { SpriteChange.sprite18.spriteName = "img_iconBGH";}
            if(Game.isGacha44 == 1){SpriteChange.sprite19.spriteName = "img_B12";} else { SpriteChange.sprite19.spriteName = "img_iconBGH";}
            // Slot 20 reads isGacha45 (25 + 20) and shows img_F02, the same name RouletteItem sets
            // for a result of 45.
            if(Game.isGacha45 == 1){SpriteChange.sprite20.spriteName = "img_F02";} else { SpriteChange.sprite20.spriteName = "img_iconBGH";}
            if(Game.isGacha46 == 1){SpriteChange.sprite21.spriteName = "img_F01";} else { SpriteChange.sprite21.spriteName = "img_iconBGH";}
            if(Game.isGacha47 == 1){SpriteChange.sprite22.spriteName = "img_A22";} else { SpriteChange.sprite22.spriteName = "img_iconBGH";}
            if(Game.isGacha48 == 1){SpriteChange.sprite23.spriteName = "img_C08";} else { SpriteChange.sprite23.spriteName = "img_iconBGH";}
            if(Game.isGacha49 == 1){SpriteChange.sprite24.spriteName = "img_B17";} else { SpriteChange.sprite24.spriteName = "img_iconBGH";}
            // Slot 25 reads isGacha50, the last flag of the second group.
            if(Game.isGacha50 == 1){SpriteChange.sprite25.spriteName = "img_A40";} else { SpriteChange.sprite25.spriteName = "img_iconBGH";}
            
        } else if(Game.isTabShou == true){
            // Third group, offset by 50: slot n uses isGacha(50 + n), so slot 1 reads isGacha51
            // and shows img_A16.
            if(Game.isGacha51 == 1){SpriteChange.sprite01.spriteName = "img_A16";} else { SpriteChange.sprite01.spriteName = "img_iconBGH";}
            if(Game.isGacha52 == 1){SpriteChange.sprite02.spriteName = "img_A34";} else { SpriteChange.sprite02.spriteName = "img_iconBGH";}
            if(Game.isGacha53 == 1){SpriteChange.sprite03.spriteName = "img_B09";} else { SpriteChange.sprite03.spriteName = "img_iconBGH";}
            if(Game.isGacha54 == 1){SpriteChange.sprite04.spriteName = "img_D03";} else { SpriteChange.sprite04.spriteName = "img_iconBGH";}
            if(Game.isGacha55 == 1){SpriteChange.sprite05.spriteName = "img_A32";} else { SpriteChange.sprite05.spriteName = "img_iconBGH";}
            if(Game.isGacha56 == 1){SpriteChange.sprite06.spriteName = "img_B10";} else { SpriteChange.sprite06.spriteName = "img_iconBGH";}
            if(Game.isGacha57 == 1){SpriteChange.sprite07.spriteName = "img_A08";} else { SpriteChange.sprite07.spriteName = "img_iconBGH";}
            if(Game.isGacha58 == 1){SpriteChange.sprite08.spriteName = "img_A13";} else { SpriteChange.sprite08.spriteName = "img_iconBGH";}
            if(Game.isGacha59 == 1){SpriteChange.sprite09.spriteName = "img_A14";} else { SpriteChange.sprite09.spriteName = "img_iconBGH";}
            if(Game.isGacha60 == 1){SpriteChange.sprite10.spriteName = "img_A18";} else { SpriteChange.sprite10.spriteName = "img_iconBGH";}
            if(Game.isGacha61 == 1){SpriteChange.sprite11.spriteName = "img_A19";} else { SpriteChange.sprite11.spriteName = "img_iconBGH";}
            // Slot 12 reads isGacha62 (50 + 12) and shows img_A23.
            if(Game.isGacha62 == 1){SpriteChange.sprite12.spriteName = "img_A23";} else { SpriteChange.sprite12.spriteName = "img_iconBGH";}
            if(Game.isGacha63 == 1){SpriteChange.sprite13.spriteName = "img_B01";} else { SpriteChange.sprite13.spriteName = "img_iconBGH";}
            if(Game.isGacha64 == 1){SpriteChange.sprite14.spriteName = "img_B02";} else { SpriteChange.sprite14.spriteName = "img_iconBGH";}
            if(Game.isGacha65 == 1){SpriteChange.sprite15.spriteName = "img_A35";} else { SpriteChange.sprite15.spriteName = "img_iconBGH";}
            if(Game.isGacha66 == 1){SpriteChange.sprite16.spriteName = "img_B14";} else { SpriteChange.sprite16.spriteName = "img_iconBGH";}
            if(Game.isGacha67 == 1){SpriteChange.sprite17.spriteName = "img_A03";} else { SpriteChange.sprite17.spriteName = "img_iconBGH";}
            if(Game.isGacha68 == 1){SpriteChange.sprite18.spriteName = "img_A36";} else { SpriteChange.sprite18.spriteName = "img_iconBGH";}
            if(Game.isGacha69 == 1){SpriteChange.sprite19.spriteName = "img_A31";} else { SpriteChange.sprite19.spriteName = "img_iconBGH";}
            if(Game.isGacha70 == 1){SpriteChange.sprite20.spriteName = "img_A33";} else { SpriteChange.sprite20.spriteName = "img_iconBGH";}
            if(Game.isGacha71 == 1){SpriteChange.sprite21.spriteName = "img_A30";} else { SpriteChange.sprite21.spriteName = "img_iconBGH";}
            if(Game.isGacha72 == 1){SpriteChange.sprite22.spriteName = "img_F03";} else { SpriteChange.sprite22.spriteName = "img_iconBGH";}
            if(Game.isGacha73 == 1){SpriteChange.sprite23.spriteName = "img_C06";} else { SpriteChange.sprite23.spriteName = "img_iconBGH";}
            if(Game.isGacha74 == 1){SpriteChange.sprite24.spriteName = "img_B16";} else { SpriteChange.sprite24.spriteName = "img_iconBGH";}
            // isGacha75 is the highest flag read here; it pairs with RouletteItem's largest
            // result, 75.
            if(Game.isGacha75 == 1){SpriteChange.sprite25.spriteName = "img_A38";} else { SpriteChange.sprite25.spriteName = "img_iconBGH";}
        } 

    }
    
    public virtual void Main() {}
}

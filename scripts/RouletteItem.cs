/*
 * Shows the item sprite for the current roulette result. Start finds the scene's Sprite(item)
 * UISprite once, and Update calls itemNumResult every frame to read Game.GachaNumResult and set
 * the sprite name from a fixed table of 75 entries. Because the lookup reruns each frame, a change
 * to Game.GachaNumResult made elsewhere shows on the next frame without any call into this class.
 * The table order matches SpriteChange.itemManager: results 1 to 25 match the isTabBai slots, 26
 * to 50 the isTabChiku slots and 51 to 75 the isTabShou slots, each in slot order.
 */
using UnityEngine;

[System.Serializable]
public class RouletteItem : MonoBehaviour
{
    /// <summary>
    /// Filled once by Start; itemNumResult uses it on every frame, so it relies on Start having
    /// found the sprite.
    /// </summary>
    private UISprite sprite01;

    public RouletteItem() {}
    

    public virtual void Start()
    {
        // Logs the result as it stands when this object starts, before the first Update applies it
        // to the sprite.
        Debug.Log("Game.GachaNumResult: " + Game.GachaNumResult);

        // GameObject.Find only returns an active object. If no active Sprite(item) exists it
        // returns null, GetComponent then throws, and sprite01 stays null for every later Update.
        this.sprite01 = (UISprite)GameObject.Find("Sprite(item)").GetComponent("UISprite");
    }

    public virtual void Update()
    {
        // No check for a changed result is made; the same name is assigned again on each frame
        // while the result stays the same.
        this.itemNumResult();
    }

    /// <summary>
    /// Maps results 1 to 75 to sprite names. Any other value, such as 0 or 76, matches no branch
    /// and leaves the sprite with whatever name it had before.
    /// </summary>
    public virtual void itemNumResult()
    {
        // Read once into a local so the whole chain below compares against a single value.
        int GachaNumResult = Game.GachaNumResult;
        
        // Example: a result of 26 sets img_A02, the same name SpriteChange shows in slot 1 when
        // isTabChiku is on and isGacha26 is 1. Adding or reordering an item means changing this
        // chain and the matching SpriteChange line together; otherwise the roulette and the grid
        // show different sprites for the same number.
        if(GachaNumResult == 1){ this.sprite01.spriteName = "img_C01"; }
        else if(GachaNumResult == 2){ this.sprite01.spriteName = "img_C02"; }
        else if(GachaNumResult == 3){ this.sprite01.spriteName = "img_A01"; }
        else if(GachaNumResult == 4){ this.sprite01.spriteName = "img_C04"; }
        else if(GachaNumResult == 5){ this.sprite01.spriteName = "img_C05"; }
        else if(GachaNumResult == 6){ this.sprite01.spriteName = "img_A24"; }
        else if(GachaNumResult == 7){ this.sprite01.spriteName = "img_D01"; }
        else if(GachaNumResult == 8){ this.sprite01.spriteName = "img_A07"; }
        else if(GachaNumResult == 9){ this.sprite01.spriteName = "img_A26"; }
        else if(GachaNumResult == 10){ this.sprite01.spriteName = "img_A10"; }

        else if(GachaNumResult == 11){ this.sprite01.spriteName = "img_B06"; }
        else if(GachaNumResult == 12){ this.sprite01.spriteName = "img_A17"; }
        else if(GachaNumResult == 13){ this.sprite01.spriteName = "img_C03"; }
        else if(GachaNumResult == 14){ this.sprite01.spriteName = "img_A27"; }
        else if(GachaNumResult == 15){ this.sprite01.spriteName = "img_A11"; }
        else if(GachaNumResult == 16){ this.sprite01.spriteName = "img_A09"; }
        else if(GachaNumResult == 17){ this.sprite01.spriteName = "img_B07"; }
        else if(GachaNumResult == 18){ this.sprite01.spriteName = "img_B11"; }
        else if(GachaNumResult == 19){ this.sprite01.spriteName = "img_A06"; }
        else if(GachaNumResult == 20){ this.sprite01.spriteName = "img_A12"; }

        else if(GachaNumResult == 21){ this.sprite01.spriteName = "img_E01"; }
        else if(GachaNumResult == 22){ this.sprite01.spriteName = "img_A21"; }
        else if(GachaNumResult == 23){ this.sprite01.spriteName = "img_C09"; }
        else if(GachaNumResult == 24){ this.sprite01.spriteName = "img_B18"; }
        else if(GachaNumResult == 25){ this.sprite01.spriteName = "img_A41"; }
        else if(GachaNumResult == 26){ this.sprite01.spriteName = "img_A02"; }
        else if(GachaNumResult == 27){ this.sprite01.spriteName = "img_D02"; }
        else if(GachaNumResult == 28){ this.sprite01.spriteName = "img_B05"; }
        else if(GachaNumResult == 29){ this.sprite01.spriteName = "img_B13"; }
        else if(GachaNumResult == 30){ this.sprite01.spriteName = "img_A05"; }

        else if(GachaNumResult == 31){ this.sprite01.spriteName = "img_A04"; }
        else if(GachaNumResult == 32){ this.sprite01.spriteName = "img_A20"; }
        else if(GachaNumResult == 33){ this.sprite01.spriteName = "img_E02"; }
        else if(GachaNumResult == 34){ this.sprite01.spriteName = "img_A28"; }
        else if(GachaNumResult == 35){ this.sprite01.spriteName = "img_A25"; }
        else if(GachaNumResult == 36){ this.sprite01.spriteName = "img_A15"; }
        else if(GachaNumResult == 37){ this.sprite01.spriteName = "img_A29"; }
        else if(GachaNumResult == 38){ this.sprite01.spriteName = "img_B15"; }
        else if(GachaNumResult == 39){ this.sprite01.spriteName = "img_A37"; }
        else if(GachaNumResult == 40){ this.sprite01.spriteName = "img_A39"; }

        else if(GachaNumResult == 41){ this.sprite01.spriteName = "img_B03"; }
        else if(GachaNumResult == 42){ this.sprite01.spriteName = "img_B04"; }
        else if(GachaNumResult == 43){ this.sprite01.spriteName = "img_B08"; }
        else if(GachaNumResult == 44){ this.sprite01.spriteName = "img_B12"; }
        else if(GachaNumResult == 45){ this.sprite01.spriteName = "img_F02"; }
        else if(GachaNumResult == 46){ this.sprite01.spriteName = "img_F01"; }
        else if(GachaNumResult == 47){ this.sprite01.spriteName = "img_A22"; }
        else if(GachaNumResult == 48){ this.sprite01.spriteName = "img_C08"; }
        else if(GachaNumResult == 49){ this.sprite01.spriteName = "img_B17"; }
        else if(GachaNumResult == 50){ this.sprite01.spriteName = "img_A40"; }

        else if(GachaNumResult == 51){ this.sprite01.spriteName = "img_A16"; }
        else if(GachaNumResult == 52){ this.sprite01.spriteName = "img_A34"; }
        else if(GachaNumResult == 53){ this.sprite01.spriteName = "img_B09"; }
        else if(GachaNumResult == 54){ this.sprite01.spriteName = "img_D03"; }
        else if(GachaNumResult == 55){ this.sprite01.spriteName = "img_A32"; }
        else if(GachaNumResult == 56){ this.sprite01.spriteName = "img_B10"; }
        else if(GachaNumResult == 57){ this.sprite01.spriteName = "img_A08"; }
        else if(GachaNumResult == 58){ this.sprite01.spriteName = "img_A13"; }
        else if(GachaNumResult == 59){ this.sprite01.spriteName = "img_A14"; }
        else if(GachaNumResult == 60){ this.sprite01.spriteName = "img_A18"; }

        else if(GachaNumResult == 61){ this.sprite01.spriteName = "img_A19"; }
        else if(GachaNumResult == 62){ this.sprite01.spriteName = "img_A23"; }
        else if(GachaNumResult == 63){ this.sprite01.spriteName = "img_B01"; }
        else if(GachaNumResult == 64){ this.sprite01.spriteName = "img_B02"; }
        else if(GachaNumResult == 65){ this.sprite01.spriteName = "img_A35"; }
        else if(GachaNumResult == 66){ this.sprite01.spriteName = "img_B14"; }
        else if(GachaNumResult == 67){ this.sprite01.spriteName = "img_A03"; }
        else if(GachaNumResult == 68){ this.sprite01.spriteName = "img_A36"; }
        else if(GachaNumResult == 69){ this.sprite01.spriteName = "img_A31"; }
        else if(GachaNumResult == 70){ this.sprite01.spriteName = "img_A33"; }

        else if(GachaNumResult == 71){ this.sprite01.spriteName = "img_A30"; }
        else if(GachaNumResult == 72){ this.sprite01.spriteName = "img_F03"; }
        else if(GachaNumResult == 73){ this.sprite01.spriteName = "img_C06"; }
        else if(GachaNumResult == 74){ this.sprite01.spriteName = "img_B16"; }
        else if(GachaNumResult == 75){ this.sprite01.spriteName = "img_A38"; }
   }



    public virtual void Main() {}
}

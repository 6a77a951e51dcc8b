/*
 * Reads the saved language setting once in Start and writes the per-play coin price of Shou, Chiku
 * and Bai into three labels. For example, a gachaCoinShou of 100 gives "1Play: 100 Coin" in
 * English.
 */
using UnityEngine;

[System.Serializable]
public class TextChange : MonoBehaviour
{
    private UILabel labelPriceShou;

    private UILabel labelPriceChiku;

    private UILabel labelPriceBai;

    public TextChange() {}
    

    // Use this for initialization
    public virtual void Start() {
        // PlayerPrefs.GetInt returns 0 when the isLang key is absent, so a first run uses the
        // English text.
        Game.isLang = PlayerPrefs.GetInt("isLang");

        this.labelPriceShou = (UILabel)GameObject.Find("Label(Shou)").GetComponent("UILabel");
        this.labelPriceChiku = (UILabel)GameObject.Find("Label(Chiku)").GetComponent("UILabel");
        this.labelPriceBai = (UILabel)GameObject.Find("Label(Bai)").GetComponent("UILabel");
        
        Debug.Log("Game.isLang: " + Game.isLang);

        // Only 0 selects English; any other stored value, not just 1, selects the Japanese text.
        if (Game.isLang == 0)
        {
            this.labelPriceShou.text = "1Play: " + Game.gachaCoinShou + " Coin";
            this.labelPriceChiku.text = "1Play: " + Game.gachaCoinChiku + " Coin";
            this.labelPriceBai.text = "1Play: " + Game.gachaCoinBai + " Coin";
        }
        else
        {
            this.labelPriceShou.text = "1回: " + Game.gachaCoinShou + " コイン";
            this.labelPriceChiku.text = "1回: " + Game.gachaCoinChiku + " コイン";
            this.labelPriceBai.text = "1回: " + Game.gachaCoinBai + " コイン";
        }

    }
    
    // Update is called once per frame
    public virtual void Update()
    {              
    }
    
    public virtual void Main() {}
}

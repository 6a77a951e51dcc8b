using UnityEngine;

[System.Serializable]
public class TextChange : MonoBehaviour
{
    private UILabel labelPriceJPShou;

    private UILabel labelPriceJPChiku;

    private UILabel labelPriceJPBai;

    public TextChange() {}
    

    // Use this for initialization
    public virtual void Start() {
        // PlayerPrefs.GetInt returns 0 when the key is absent, so a fresh install takes the first
        // branch.
        Game.isLang = PlayerPrefs.GetInt("isLang");

        this.labelPriceJPShou = (UILabel)GameObject.Find("Label(Shou)").GetComponent("UILabel");
        this.labelPriceJPChiku = (UILabel)GameObject.Find("Label(Chiku)").GetComponent("UILabel");
        this.labelPriceJPBai = (UILabel)GameObject.Find("Label(Bai)").GetComponent("UILabel");
        
        Debug.Log("Game.isLang: " + Game.isLang);

        // Only 0 picks the first set of labels; every other value uses the Japanese text.
        if (Game.isLang == 0)
        {
            // Prices are read once in Start, so later changes to the coin values are not shown
            // until the scene reloads.
            this.labelPriceJPShou.text = "1Play: " + Game.gachaCoinShou + " Coin";
            this.labelPriceJPChiku.text = "1Play: " + Game.gachaCoinChiku + " Coin";
            this.labelPriceJPBai.text = "1Play: " + Game.gachaCoinBai + " Coin";
        }
        else
        {
            this.labelPriceJPShou.text = "1回: " + Game.gachaCoinShou + " コイン";
            this.labelPriceJPChiku.text = "1回: " + Game.gachaCoinChiku + " コイン";
            this.labelPriceJPBai.text = "1回: " + Game.gachaCoinBai + " コイン";
        }

    }
    
    // Update is called once per frame
    public virtual void Update()
    {              
    }
    
    public virtual void Main() {}
}

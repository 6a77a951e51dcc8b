/*
 * Closes every gacha-related panel at once: BtnNO clears the need-coin, need-gacha and need-buy
 * flags and logs the press.
 */
using UnityEngine;

[System.Serializable]
public class PanelDismissHandler : MonoBehaviour {
	    public PanelDismissHandler () {
    }
    public virtual void Start () {
    }
    public virtual void Update () {
    }
    public virtual void BtnNO () {
        UnityEngine.Debug.Log ("BtnNo");
        Game.isPanelNeedCoin = false;
        Game.isPanelNeedGacha = false;
        Game.isPanelNeedBuy = false;
    }
    public virtual void Main () {
    }
}

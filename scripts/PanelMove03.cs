/*
 * Every frame, moves this object to (0, 700, 0) while any of isPanelNeedCoin, isPanelNeedGacha,
 * isPanelNeedBuy or isBtnsSCB is true, and back to the local origin when all four are false.
 */
using UnityEngine;

[System.Serializable]
public class PanelMove03 : MonoBehaviour
{
    public PanelMove03() {}

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if(Game.isPanelNeedCoin == true || Game.isPanelNeedGacha == true || Game.isPanelNeedBuy == true || Game.isBtnsSCB == true){
            this.transform.localPosition = new Vector3(0, 700, 0);
        
        } else {
            this.transform.localPosition = new Vector3(0, 0, 0);        
        }
    }

    public virtual void Main() {}
}

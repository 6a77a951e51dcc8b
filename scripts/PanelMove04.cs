/*
 * Every frame, sets this object's local position to (0, 0, 0) while Game.isPanelNeedBuy is true
 * and to (0, 700, 0) otherwise.
 */
using UnityEngine;

[System.Serializable]
public class PanelMove04 : MonoBehaviour
{
    public PanelMove04() {}

    public virtual void Start()
    {            
    }

    public virtual void Update()
    {
        if(Game.isPanelNeedBuy == true){
            this.transform.localPosition = new Vector3(0, 0, 0);
        
        } else {
            this.transform.localPosition = new Vector3(0, 700, 0);
        }
    }

    public virtual void Main() {}
}

/*
 * Every frame, sets this object's local position to (0, 5, 0) while Game.isPanelNeedGacha is true
 * and to (0, 700, 0) otherwise.
 */
using UnityEngine;

[System.Serializable]
public class PanelMove01 : MonoBehaviour
{
    public PanelMove01() {}

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if(Game.isPanelNeedGacha == true){
            this.transform.localPosition = new Vector3(0, 5, 0);
        
        } else {
            this.transform.localPosition = new Vector3(0, 700, 0);

        
        }
    }

    public virtual void Main() {}
}

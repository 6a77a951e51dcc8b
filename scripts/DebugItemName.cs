using UnityEngine;

[System.Serializable]
public class DebugItemName : MonoBehaviour
{

    private UILabel label;

    public DebugItemName() {}
        
    // Use this for initialization
    public virtual void Start() {

        // Set once in Start, so the label keeps the draw value from load time.
        label = (UILabel)GameObject.Find("Label(ItemName)").GetComponent("UILabel");
        label.text = "Item: " + Game.GachaNumResult;
    }

    
    // Update is called once per frame
    public virtual void Update()
    {               
    }
    
    public virtual void Main() {}
}

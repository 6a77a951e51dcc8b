using UnityEngine;

[System.Serializable]
public class DebagRuletNum : MonoBehaviour
{

    private UILabel label;

    public DebagRuletNum() {}
        
    // Use this for initialization
    public virtual void Start() {

    }
    
    // Update is called once per frame
    public virtual void Update()
    {  
        // The label is looked up again every frame, not cached.
        label = (UILabel)GameObject.Find("Label(ItemRulet)").GetComponent("UILabel");
        label.text = string.Empty + Game.GachaNumResult;
    }
    
    public virtual void Main() {}
}

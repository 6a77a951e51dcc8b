/*
 * Selects which of three item groups SpriteChange shows. Each Tab method sets one of
 * Game.isTabBai, isTabChiku and isTabShou true and the other two false, then calls
 * SpriteChange.itemManager to redraw the 25 slots.
 */
using UnityEngine;

[System.Serializable]
public class Tab : MonoBehaviour
{
    public Tab() {}
    
    // Use this for initialization
    public virtual void Start() {
        // TabBai reaches SpriteChange's static sprites, so this relies on SpriteChange.Start
        // having run before this Start.
        this.TabBai();
    }
    
    // Update is called once per frame
    public virtual void Update()
    {             

    }

    public virtual void TabBai() 
    {
        Debug.Log("TabBai");
        
        //init
        Game.isTabBai = true;
        Game.isTabChiku = false;
        Game.isTabShou = false;
        // Called after all three flags are set, so itemManager sees exactly one tab selected.
        SpriteChange.itemManager();
    }
    
    public virtual void TabChiku() 
    {
        Debug.Log("TabChiku");
        
        //init
        Game.isTabBai = false;
        Game.isTabChiku = true;
        Game.isTabShou = false;
        SpriteChange.itemManager();
    }
    
    public virtual void TabShou() 
    {
        Debug.Log("TabShou");
        
        //init
        Game.isTabBai = false;
        Game.isTabChiku = false;
        Game.isTabShou = true;
        SpriteChange.itemManager();
    }
    
    public virtual void Main() {}
}

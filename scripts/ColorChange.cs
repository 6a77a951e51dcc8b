/*
 * Tints the "TabBG" widget every frame from three shared tab flags, and marks the first tab active
 * on start.
 */
using UnityEngine;

[System.Serializable]
public class ColorChange : MonoBehaviour {
	    public ColorChange () {
    }
    public virtual void Start () {
        Game.isTabBai = true;
    }
    public virtual void Update () {
        UIWidget sprite = (UIWidget)GameObject.Find ("TabBG").GetComponent (typeof(UIWidget));
        // These are separate ifs, so when several flags are set the last match wins and isTabShou
        // overrides the rest.
        if (Game.isTabBai) {
            sprite.color = new Color (0.9f, 0.5f, 0.8f, 0.5f);
        }
        if (Game.isTabChiku) {
            sprite.color = new Color (0.2f, 0.8f, 0.3f, 0.5f);
        }
        if (Game.isTabShou) {
            sprite.color = new Color (0.1f, 0.4f, 0.1f, 0.5f);
        }
    }
    public virtual void Main () {
    }
}

using UnityEngine;

[System.Serializable]
public class CallCSCode : MonoBehaviour {
	private myCS csScript;
	    public CallCSCode () {
    }
    public virtual void Awake () {
        // Expects a myCS component on this object. Its showMessage runs once, on wake.
        csScript = ((myCS)(object)(GetComponent ("myCS")));
        csScript.showMessage ();
    }
    public virtual void Start () {
    }
    public virtual void Update () {
        myJS.num = Game.total_score;
    }
    public virtual void Main () {
    }
}

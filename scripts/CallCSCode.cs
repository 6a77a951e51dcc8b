using UnityEngine;

[System.Serializable]
public class CallCSCode : MonoBehaviour {
	private _test csScript;
	    public CallCSCode () {
    }
    public virtual void Awake () {
        // Expects a _test component on this object. Its showMessage runs once, on wake.
        csScript = (_test)GetComponent ("_test");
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

/*
 * Shows or hides the lock panels for stages 2 to 6 on start, each according to whether the stage
 * before it is cleared.
 */
using UnityEngine;

[System.Serializable]
public class ItemLockController : MonoBehaviour {
	    public ItemLockController () {
    }
    public virtual void Start () {
        // Stage 1 has no lock panel; the five panels are found by name once, at start.
        GameObject panel2 = GameObject.Find ("Panel(LockIconSt02)");
        GameObject panel3 = GameObject.Find ("Panel(LockIconSt03)");
        GameObject panel4 = GameObject.Find ("Panel(LockIconSt04)");
        GameObject panel5 = GameObject.Find ("Panel(LockIconSt05)");
        GameObject panel6 = GameObject.Find ("Panel(LockIconSt06)");
        // Any nonzero flag counts as cleared here, whereas GachaPanelController tests for exactly
        // 1.
        if (Game.isStageClear_st01 != 0) {
            // TweenPosition.Begin with a duration of 0 places the panel at once: a cleared
            // previous stage moves the lock up to y 700, otherwise it sits at the origin.
            TweenPosition.Begin (panel2, 0f, new Vector3 (0f, 700f, 0f));
        } else {
            TweenPosition.Begin (panel2, 0f, new Vector3 (0f, 0f, 0f));
        }
        if (Game.isStageClear_st02 != 0) {
            TweenPosition.Begin (panel3, 0f, new Vector3 (0f, 700f, 0f));
        } else {
            TweenPosition.Begin (panel3, 0f, new Vector3 (0f, 0f, 0f));
        }
        if (Game.isStageClear_st03 != 0) {
            TweenPosition.Begin (panel4, 0f, new Vector3 (0f, 700f, 0f));
        } else {
            TweenPosition.Begin (panel4, 0f, new Vector3 (0f, 0f, 0f));
        }
        if (Game.isStageClear_st04 != 0) {
            TweenPosition.Begin (panel5, 0f, new Vector3 (0f, 700f, 0f));
        } else {
            TweenPosition.Begin (panel5, 0f, new Vector3 (0f, 0f, 0f));
        }
        if (Game.isStageClear_st05 != 0) {
            TweenPosition.Begin (panel6, 0f, new Vector3 (0f, 700f, 0f));
        } else {
            TweenPosition.Begin (panel6, 0f, new Vector3 (0f, 0f, 0f));
        }
    }
    public virtual void Update () {
    }
    public virtual void Main () {
    }
}

/*
 * Debug component that steps a shared stage counter and shows it in a scene label. Start finds the
 * label and shows the current stage. StageClearCnt advances Game.stageNum through 0 to 7, sets the
 * clear and play flags for stages 1 to 6, resets play flags at 0 and clears stack data at 7. Start
 * must run before StageClearCnt, since the label is only assigned there.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class DebugStageClear : MonoBehaviour
{
    private UILabel label;

    public virtual void Start()
    {
        // Found by the object name "Label(stage)"; if no object has that name, Find returns null
        // and GetComponent throws.
        label = (UILabel) GameObject.Find("Label(stage)").GetComponent("UILabel");
        // Joins the text and the number, e.g. "stage3".
        label.text = RuntimeServices.op_Addition("stage", Game.stageNum);
    }

    public virtual void Update()
    {
    }

    public virtual void StageClearCnt()
    {
        Game.stageNum++;
        // From 7 the counter becomes 8 and wraps to 0.
        if (Game.stageNum >= 8) Game.stageNum = 0;
        switch (Game.stageNum)
        {
            // Only play flags are reset here; clear flags stay set.
            case 0:
                Game.isStagePlay_st01 = 0;
                Game.isStagePlay_st02 = 0;
                Game.isStagePlay_st03 = 0;
                Game.isStagePlay_st04 = 0;
                Game.isStagePlay_st05 = 0;
                Game.isStagePlay_st06 = 0;
                Debug.Log("Stage Init");
                break;

            case 1:
                Game.isStageClear_st01 = 1;
                Game.isStagePlay_st01 = 1;
                Debug.Log("Stage01Clear");
                break;

            case 2:
                Game.isStageClear_st02 = 1;
                Game.isStagePlay_st02 = 1;
                Debug.Log("Stage02Clear");
                break;

            case 3:
                Game.isStageClear_st03 = 1;
                Game.isStagePlay_st03 = 1;
                Debug.Log("Stage03Clear");
                break;

            case 4:
                Game.isStageClear_st04 = 1;
                Game.isStagePlay_st04 = 1;
                Debug.Log("Stage04Clear");
                break;

            case 5:
                Game.isStageClear_st05 = 1;
                Game.isStagePlay_st05 = 1;
                Debug.Log("Stage05Clear");
                break;

            case 6:
                Game.isStageClear_st06 = 1;
                Game.isStagePlay_st06 = 1;
                Debug.Log("Stage06Clear");
                break;

            case 7:
                Debug.Log("StackClear");
                Game.stackData = false;
                break;
        }
        label.text = RuntimeServices.op_Addition("stage", Game.stageNum);
        Debug.Log(RuntimeServices.op_Addition("StageClearCnt", Game.stageNum));
    }

    public virtual void Main()
    {
    }
}

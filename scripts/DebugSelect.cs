/*
 * Debug controls that rewrite the stage progress held in Game. BtnDebug wipes all progress.
 * BtnDebugUp steps a counter through 0 to 6 and calls StageController to apply the state for that
 * step. StageInit is the only method here that saves anything to PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class DebugSelect : MonoBehaviour
{
    private UILabel label;

    public DebugSelect() {}
    

    // Use this for initialization
    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {      
    }

    /// <summary>
    /// Resets progress through StageInit but leaves Game.isStageClear as it was, so the next
    /// BtnDebugUp carries on from the old count.
    /// </summary>
    public virtual void BtnDebug(){
        this.StageInit();
    }
    
    public virtual void BtnDebugUp()
    {
        // Logs the count as it was before this press.
        Debug.Log(Game.isStageClear);
        Game.isStageClear++;

        // Wraps after 6: from 6 the count becomes 7 and is reset to 0, which makes StageController
        // wipe the progress again.
        if(Game.isStageClear >= 7){ Game.isStageClear = 0;}
       
        this.StageController();
    }

    /// <summary>
    /// Applies one step only, with no PlayerPrefs writes. For example, a count of 3 sets
    /// isStageClear_st03 and opens isArea04, but does not set stages 1 and 2 itself; those were set
    /// by the earlier presses.
    /// </summary>
    public virtual void StageController()
    {
        int isStageClear = Game.isStageClear;
        
        if(isStageClear == 0){
            this.StageInit();
            Game.isArea01 = true;
        } else if(isStageClear == 1){
            Game.isStageClear_st01 = 1;
            Game.isArea02 = true;
        } else if(isStageClear == 2){
            Game.isStageClear_st02 = 1;
            Game.isArea03 = true;
        } else if(isStageClear == 3){
            Game.isStageClear_st03 = 1;
            Game.isArea04 = true;
        } else if(isStageClear == 4){
            Game.isStageClear_st04 = 1;
            Game.isArea05 = true;
        } else if(isStageClear == 5){
            Game.isStageClear_st05 = 1;
            Game.isArea06 = true;
        }  else if(isStageClear == 6){
            Game.isStageClear_st06 = 1;
        }
    }

    /// <summary>
    /// Zeroes the six clear flags and six high scores in Game and saves the zeros to PlayerPrefs,
    /// then closes areas 2 to 6; isArea01 and Game.isStageClear are left unchanged.
    /// </summary>
    public virtual void StageInit()
    {
        Game.isStageClear_st01 = 0;
        Game.isStageClear_st02 = 0;
        Game.isStageClear_st03 = 0;
        Game.isStageClear_st04 = 0;
        Game.isStageClear_st05 = 0;
        Game.isStageClear_st06 = 0;

        Game.isArea02 = false;
        Game.isArea03 = false;
        Game.isArea04 = false;
        Game.isArea05 = false;
        Game.isArea06 = false;

        PlayerPrefs.SetInt("isStageClear_st01", Game.isStageClear_st01);
        PlayerPrefs.SetInt("isStageClear_st02", Game.isStageClear_st02);
        PlayerPrefs.SetInt("isStageClear_st03", Game.isStageClear_st03);
        PlayerPrefs.SetInt("isStageClear_st04", Game.isStageClear_st04);
        PlayerPrefs.SetInt("isStageClear_st05", Game.isStageClear_st05);
        PlayerPrefs.SetInt("isStageClear_st06", Game.isStageClear_st06);

        Game.high_score_st01 = 0;
        Game.high_score_st02 = 0;
        Game.high_score_st03 = 0;
        Game.high_score_st04 = 0;
        Game.high_score_st05 = 0;
        Game.high_score_st06 = 0;

        PlayerPrefs.SetInt("HighScore_st01", Game.high_score_st01);
        PlayerPrefs.SetInt("HighScore_st02", Game.high_score_st02);
        PlayerPrefs.SetInt("HighScore_st03", Game.high_score_st03);
        PlayerPrefs.SetInt("HighScore_st04", Game.high_score_st04);
        PlayerPrefs.SetInt("HighScore_st05", Game.high_score_st05);
        PlayerPrefs.SetInt("HighScore_st06", Game.high_score_st06);
    }
    
    public virtual void Main() {}
}

/*
 * Every frame, shows or hides three buttons and one icon by moving them between a visible Y
 * position and Y 1000, based on static flags on Game. The objects are looked up by name on each
 * call, so the scene must keep these exact names; GameObject.Find returns null otherwise, and the
 * transform access then throws. Start clears Game.isPanelStageClear01 once, so the icon checks
 * begin with that flag false.
 */
using System;
using UnityEngine;

[System.Serializable]
public class BtnFrameInOut : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
		Game.isPanelStageClear01=false;
	}
	
	// Update is called once per frame
	public void Update () {
		GameObject btn_shou = GameObject.Find("Image Button(btn_shou)");
		GameObject btn_chiku = GameObject.Find("Image Button(btn_chiku)");
		GameObject btn_spe = GameObject.Find("Image Button(Special)");
		
		// Hiding is done by moving the button to Y 1000 instead of deactivating it. X stays fixed,
		// so each button keeps its own column (-153, -13 and 72).
		if(Game.isBtnShou==true){
			btn_shou.transform.localPosition = new Vector3(-13.0f, -290.0f, 0.0f);
		} else if(Game.isBtnShou==false){
			btn_shou.transform.localPosition = new Vector3(-13.0f, 1000.0f, 0.0f);
		} 
		
		if(Game.isBtnChiku==true){
			btn_chiku.transform.localPosition = new Vector3(72.0f, -290.0f, 0.0f);
		} else if(Game.isBtnChiku==false){
			btn_chiku.transform.localPosition = new Vector3(72.0f, 1000.0f, 0.0f);
		} 
		
		if(Game.isSpecial==true){
			btn_spe.transform.localPosition = new Vector3(-153.0f, -290.0f, 0.0f);
		} else if(Game.isSpecial==false){
			btn_spe.transform.localPosition = new Vector3(-153.0f, 1000.0f, 0.0f);
		} 
		
		stageClearIconDisplay();
		
	}
	
	/// <summary>
	/// Checks run in stage order, and each stage whose play count is nonzero overwrites the icon
	/// position, so the last such stage decides. For example, with st02 and st05 both nonzero, the
	/// st05 result wins. If all counts are zero, the icon is not moved at all.
	/// </summary>
	public void stageClearIconDisplay(){
		GameObject stagecler_icon = GameObject.Find("Sprite(stagecler_icon)");
		
		if(Game.isStagePlay_st01!=0){
			// The icon shows at Y 201 when either the panel flag is true or the stage's clear
			// value is nonzero.
			if(Game.isPanelStageClear01==true || Game.isStageClear_st01!=0){
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 201, 0.0f);
			} else{
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 1000, 0.0f);
			}
		}
		
		if(Game.isStagePlay_st02!=0){
			if(Game.isPanelStageClear01==true || Game.isStageClear_st02!=0){
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 201, 0.0f);
			} else{
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 1000, 0.0f);
			}
		}
		
		if(Game.isStagePlay_st03!=0){
			if(Game.isPanelStageClear01==true || Game.isStageClear_st03!=0){
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 201, 0.0f);
			} else{
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 1000, 0.0f);
			}
		}
		
		if(Game.isStagePlay_st04!=0){
			if(Game.isPanelStageClear01==true || Game.isStageClear_st04!=0){
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 201, 0.0f);
			} else{
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 1000, 0.0f);
			}
		}
		
		if(Game.isStagePlay_st05!=0){
			if(Game.isPanelStageClear05==true || Game.isStageClear_st05!=0){
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 201, 0.0f);
			} else{
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 1000, 0.0f);
			}
		}
		
		if(Game.isStagePlay_st06!=0){
			if(Game.isPanelStageClear01==true || Game.isStageClear_st06!=0){
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 201, 0.0f);
			} else{
				stagecler_icon.transform.localPosition = new Vector3(118.0f, 1000, 0.0f);
			}
		}
		
		
	}
}

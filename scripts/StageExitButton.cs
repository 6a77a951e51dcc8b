/*
 * Runs the back-button sequence as a coroutine. It zeroes the per-stage play counters and the
 * game-over flag, then writes the coin total and each stage's high score and clear value to
 * PlayerPrefs. Finally it fades the main camera, waits one second and loads the "select" scene.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StageExitButton : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	}
	
	//戻るボタンが押されたら
	public IEnumerator BtnSelect(){
		
		//変数初期化
		StagePlayInit();
		
		PlayerPrefs.SetInt("ScoreCoin", Game.scoreCoin);//int保存
		PlayerPrefs.SetInt("HighScore_st01", Game.high_score_st01);//int保存
		PlayerPrefs.SetInt("isStageClear_st01", Game.isStageClear_st01);//int保存
		PlayerPrefs.SetInt("HighScore_st02", Game.high_score_st02);//int保存
		PlayerPrefs.SetInt("isStageClear_st02", Game.isStageClear_st02);//int保存
		PlayerPrefs.SetInt("HighScore_st03", Game.high_score_st03);//int保存
		PlayerPrefs.SetInt("isStageClear_st03", Game.isStageClear_st03);//int保存
		PlayerPrefs.SetInt("HighScore_st04", Game.high_score_st04);//int保存
		PlayerPrefs.SetInt("isStageClear_st04", Game.isStageClear_st04);//int保存
		PlayerPrefs.SetInt("HighScore_st05", Game.high_score_st05);//int保存
		PlayerPrefs.SetInt("isStageClear_st05", Game.isStageClear_st05);//int保存
		PlayerPrefs.SetInt("HighScore_st06", Game.high_score_st06);//int保存
		PlayerPrefs.SetInt("isStageClear_st06", Game.isStageClear_st06);//int保存
		
		// SendMessage invokes fadeOut on the main camera's components. Camera.main must find a
		// camera tagged MainCamera, or this line throws.
		Camera.main.SendMessage("fadeOut");
		// ---------- 少し遅らせてからゲームをリセット(リスタートするとこのボタンで動作したままの状態になる) ----------
		// 1秒ほど待機処理
		
		yield return new WaitForSeconds(1.0f);
		
		Application.LoadLevel("select");
	}
	
	//ステージプレイ回数の初期化
	public void StagePlayInit(){
		// Zeroed counters make BtnFrameInOut.stageClearIconDisplay skip every stage, leaving the
		// icon where it is.
		Game.isStagePlay_st01 = 0;
		Game.isStagePlay_st02 = 0;
		Game.isStagePlay_st03 = 0;
		Game.isStagePlay_st04 = 0;
		Game.isStagePlay_st05 = 0;
		Game.isStagePlay_st06 = 0;
		Game.isGameOver=false;
	}
}

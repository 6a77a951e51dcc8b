/*
 * Fills the stage title screen once, on Start. It finds the area and clear-message labels by name.
 * For whichever of six Game.isStagePlay flags equals 1, it writes that stage's region name and its
 * clear score, in English when isLang is 0 and in Japanese otherwise.
 */
using UnityEngine;

[System.Serializable]
public class StageTitleManager : MonoBehaviour
{
	private UILabel labelContry;
	private UILabel labelClearMessage;
	
	public virtual void Start()
	{
		labelContry = GameObject.Find("Label(Area)").GetComponent<UILabel>();
		labelClearMessage = GameObject.Find("Label(ClearMessage)").GetComponent<UILabel>();
		// These are independent ifs, so if several flags are 1 the last matching stage wins. If
		// none is 1, both labels keep their scene text.
		if(Game.isStagePlay_st01==1)
		{
			labelContry.text = "JAPAN";
			// Example: with isLang 0 and a clear score of 300, the label reads "Stage Clear
			// Points: 300".
			if(Game.isLang==0) labelClearMessage.text = "Stage Clear Points: "+Game.isStageClearScore_st01; else labelClearMessage.text = Game.isStageClearScore_st01+"点でステージクリア";
		}
		if(Game.isStagePlay_st02==1)
		{
			labelContry.text = "USA";
			if(Game.isLang==0) labelClearMessage.text = "Stage Clear Points: "+Game.isStageClearScore_st02; else labelClearMessage.text = Game.isStageClearScore_st02+"点でステージクリア";
		}
		if(Game.isStagePlay_st03==1)
		{
			labelContry.text = "EUROPE";
			if(Game.isLang==0) labelClearMessage.text = "Stage Clear Points: "+Game.isStageClearScore_st03; else labelClearMessage.text = Game.isStageClearScore_st03+"点でステージクリア";
		}
		if(Game.isStagePlay_st04==1)
		{
			labelContry.text = "EGYPT";
			if(Game.isLang==0) labelClearMessage.text = "Stage Clear Points: "+Game.isStageClearScore_st04; else labelClearMessage.text = Game.isStageClearScore_st04+"点でステージクリア";
		}
		if(Game.isStagePlay_st05==1)
		{
			labelContry.text = "ASIA";
			if(Game.isLang==0) labelClearMessage.text = "Stage Clear Points: "+Game.isStageClearScore_st05; else labelClearMessage.text = Game.isStageClearScore_st05+"点でステージクリア";
		}
		if(Game.isStagePlay_st06==1)
		{
			labelContry.text = "OCEANIA";
			if(Game.isLang==0) labelClearMessage.text = "Stage Clear Points: "+Game.isStageClearScore_st06; else labelClearMessage.text = Game.isStageClearScore_st06+"点でステージクリア";
		}
	}
	
	public virtual void Update(){}
}

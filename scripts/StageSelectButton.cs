using UnityEngine;
using System.Collections;

[System.Serializable]
public class StageSelectButton : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		
	}
	
	public virtual IEnumerator BtnStage01()
	{
		Game.isStagePlay_st01 = 1;
		return StageLoad();
	}
	
	public virtual IEnumerator BtnStage02()
	{
		Game.isStagePlay_st02 = 1;
		return StageLoad();
	}
	
	public virtual IEnumerator BtnStage03()
	{
		Game.isStagePlay_st03 = 1;
		return StageLoad();
	}
	
	public virtual IEnumerator BtnStage04()
	{
		Game.isStagePlay_st04 = 1;
		return StageLoad();
	}
	
	public virtual IEnumerator BtnStage05()
	{
		Game.isStagePlay_st05 = 1;
		return StageLoad();
	}
	
	public virtual IEnumerator BtnStage06()
	{
		Game.isStagePlay_st06 = 1;
		return StageLoad();
	}
	
	/// <summary>
	/// The stage flag is set before the fade, so the stage scene starts with its stage in play.
	/// </summary>
	public virtual IEnumerator StageLoad()
	{
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(1.0f);
		Application.LoadLevel("stage");
	}
}

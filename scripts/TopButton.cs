/*
 * Saves Game.scoreCoin under ScoreCoin, then fades the main camera out, waits one second and loads
 * the title scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TopButton : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		
	}
	
	public virtual IEnumerator BtnTop()
	{
		PlayerPrefs.SetInt("ScoreCoin", Game.scoreCoin);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(1.0f);
		Application.LoadLevel("title");
	}
}

/*
 * Shows or hides two button images by their alpha. Start makes both transparent. Then every frame,
 * Update finds each image by name and sets its alpha to 1 or 0 from Game's isBtnShou and
 * isBtnChiku flags.
 */
using UnityEngine;

[System.Serializable]
public class Btn_Alpha : MonoBehaviour {
	
	// GUI
	
	public virtual void Start()
	{
		UIWidget sprite01 = GameObject.Find("BtnShouImg").GetComponent<UIWidget>();
		// Color is a struct, so the copy must be edited and assigned back before the widget sees
		// the change.
		Color alpha01 = sprite01.color;
		alpha01.a = 0;
		sprite01.color = alpha01;

		UIWidget sprite02 = GameObject.Find("BtnChikuImg").GetComponent<UIWidget>();
		Color alpha02 = sprite02.color;
		alpha02.a = 0;
		sprite02.color = alpha02;
	}
	
	public virtual void Update()
	{
		UIWidget sprite01 = GameObject.Find("BtnShouImg").GetComponent<UIWidget>();
		Color alpha01 = sprite01.color;
		if(Game.isBtnShou==true) 
		{
			alpha01.a = 1;
			sprite01.color = alpha01;
		} 
		else if(Game.isBtnShou==false) 
		{
			alpha01.a = 0;
			sprite01.color = alpha01;
		}
		
		UIWidget sprite02 = GameObject.Find("BtnChikuImg").GetComponent<UIWidget>();
		Color alpha02 = sprite02.color;
		if(Game.isBtnChiku==true) 
		{
			alpha02.a = 1;
			sprite02.color = alpha02;
		} 
		else if(Game.isBtnChiku==false) 
		{
			alpha02.a = 0;
			sprite02.color = alpha02;
		}
	}
}

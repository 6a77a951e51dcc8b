/*
 * Loads the saved language code into Game.isLang on Start. Each button press flips the code, swaps
 * the imgLang sprite and saves the new value.
 */
using UnityEngine;

[System.Serializable]
public class LanguageToggle : MonoBehaviour
{
	[System.NonSerialized]
	public static UISprite sprite01;
	
	public virtual void Start()
	{
		Game.isLang = PlayerPrefs.GetInt("isLang");
	}
	
	public virtual void Update()
	{

	}

	public virtual void BtnLang()
	{
		sprite01 = GameObject.Find("imgLang").GetComponent<UISprite>();
		// Any value other than 1, including the default 0 for a missing key, switches to 1.
		if(Game.isLang==1)
		{
			Game.isLang = 0;
			sprite01.spriteName = "btn_jp";
			PlayerPrefs.SetInt("isLang",Game.isLang);
		} else {
			Game.isLang = 1;
			sprite01.spriteName = "btn_us";
			PlayerPrefs.SetInt("isLang",Game.isLang);
		}
	}
}

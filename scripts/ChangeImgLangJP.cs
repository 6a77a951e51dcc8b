/*
 * Each frame, places this object at y -43 when Game.isLang is 1, and at y 700 otherwise.
 */
using UnityEngine;

[System.Serializable]
public class ChangeImgLangJP : MonoBehaviour {
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		if(Game.isLang==1) transform.localPosition = new Vector3(0,-43,0);
		else transform.localPosition = new Vector3(0,700,0);
	}
}

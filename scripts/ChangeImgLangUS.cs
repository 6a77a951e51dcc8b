/*
 * Counterpart of the JP script: each frame, y -43 when Game.isLang is 0, and y 700 otherwise.
 */
using UnityEngine;

[System.Serializable]
public class ChangeImgLangUS : MonoBehaviour {
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		if(Game.isLang==0) transform.localPosition = new Vector3(0,-43,0);
		else transform.localPosition = new Vector3(0,700,0);
	}
}

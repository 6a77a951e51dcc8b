/*
 * A MonoBehaviour whose Start and Update hooks have empty bodies.
 */
using UnityEngine;

[System.Serializable]

public class BtnURL : MonoBehaviour {
		
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		
	}
}

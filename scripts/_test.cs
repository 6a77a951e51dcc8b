/*
 * On Start, copies Game.high_score_st01 into scoreGC. Logs the message string whenever showMessage
 * is called.
 */
using UnityEngine;

[System.Serializable]
public class _test : MonoBehaviour {
	
	public int scoreGC;
	public string message = "myJS is called";
	
	public virtual void Start(){
		scoreGC = Game.high_score_st01;
	}
	
	public virtual void Update(){
		
	}
	
	// show function
	
	public virtual void showMessage(){
		Debug.Log(message);
	}
}

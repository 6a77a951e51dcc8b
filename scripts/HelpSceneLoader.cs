using UnityEngine;
using System.Collections;

[System.Serializable]
public class HelpSceneLoader : MonoBehaviour {
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	/// <summary>
	/// Coroutine that only runs through StartCoroutine; the one-second wait gives the camera's
	/// fadeOut handler time to run before the "help" scene replaces this one.
	/// </summary>
	public virtual IEnumerator BtnHelp()
	{
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(1f);
		Application.LoadLevel("help");
	}
}

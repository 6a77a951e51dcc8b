/*
 * Button coroutine that tells the main camera to fade out, waits one second, then loads the
 * collection scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CollectionButton : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		
	}
	
	public virtual IEnumerator BtnCollection()
	{
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(1.0f);
		Application.LoadLevel("collection");
	}
}

using UnityEngine;
using System.Collections;

/// <summary>
/// Sits on the main camera with a full-screen black widget, whose alpha fadeOut raises from 0 to 1
/// over the second that the buttons wait before loading the next scene.
/// </summary>
[System.Serializable]
public class CameraFade : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		
	}
	
	public virtual IEnumerator fadeOut()
	{
		UIWidget widget = gameObject.GetComponent<UIWidget>();
		float startTime = Time.time;
		Color alpha = widget.color;
		alpha.a = 0;
		widget.color = alpha;
		while(alpha.a < 1)
		{
			yield return null;
			alpha.a = Time.time - startTime;
			if(alpha.a > 1) alpha.a = 1;
			widget.color = alpha;
		}
	}
}

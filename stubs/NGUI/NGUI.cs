// Stand-in for NGUI, the interface kit the game is built with (not to be had here): only the
// widget members the scripts use, and the position tween running on the engine stand-in's clock.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = new Color(1f, 1f, 1f, 1f);
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class TweenPosition : MonoBehaviour
{
	private Vector3 from;
	private Vector3 to;
	private float startTime;
	private float duration;
	private bool running;

	/// <summary>
	/// Moves the object's localPosition to pos over duration seconds; 0 puts it there at once.
	/// </summary>
	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition tween = go.GetComponent<TweenPosition>() ?? go.AddComponent<TweenPosition>();
		tween.from = go.transform.localPosition;
		tween.to = pos;
		tween.startTime = Time.time;
		tween.duration = duration;
		tween.running = duration > 0f;
		if (!tween.running) go.transform.localPosition = pos;
		return tween;
	}

	private void Update()
	{
		if (!running) return;
		float f = System.Math.Min(1f, (Time.time - startTime) / duration);
		transform.localPosition = new Vector3(from.x + (to.x - from.x) * f, from.y + (to.y - from.y) * f, from.z + (to.z - from.z) * f);
		running = f < 1f;
	}
}

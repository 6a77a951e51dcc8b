/*
 * Tweens SpriteRank down to y -1.5 over two seconds, waits four seconds from that start, then
 * tweens it back up to y 0.1.
 */
using System;
using UnityEngine;

[Serializable]
public class RankMot : MonoBehaviour
{
	public System.Collections.IEnumerator Start()
	{
		GameObject title = GameObject.Find("SpriteRank");
		TweenPosition.Begin(title, 2f, new Vector3(1.16f, -1.5f, 0f));
		yield return new WaitForSeconds(4f);
		TweenPosition.Begin(title, 2f, new Vector3(1.16f, 0.1f, 0f));
	}

	public virtual void Update()
	{
	}
}

/*
 * Slides the plate left by speedNum each frame, starting from x = posStart, and destroys it once x
 * falls below posEnd.
 */
using System;
using UnityEngine;

[Serializable]
public class SaraMove : MonoBehaviour
{
	private float speedNum;

	private float posEnd;

	private float posStart;

	public virtual void Start()
	{
		Vector3 position = transform.position;
		position.x = posStart;
		transform.position = position;
	}

	public virtual void Update()
	{
		Vector3 position = transform.position;
		position.x -= speedNum;
		transform.position = position;
		if (!(transform.position.x >= posEnd))
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	/// <summary>
	/// These private fields stay zero unless Main runs first. With 0.01 per frame, travelling from
	/// 3.8 to -7 takes 1080 frames.
	/// </summary>
	public virtual void Main()
	{
		speedNum = 0.01f;
		posEnd = -7f;
		posStart = 3.8f;
	}
}

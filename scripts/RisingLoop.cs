/*
 * Scrolls the object upward by Game.speedChaNum each frame and snaps it back to posStart once y
 * passes posEnd, giving an endless loop.
 */
using System;
using UnityEngine;

[Serializable]
public class RisingLoop : MonoBehaviour
{
	public float posEnd;

	public float posStart;

	public virtual void Start()
	{
		Vector3 position = transform.position;
		position.y = posStart;
		transform.position = position;
	}

	public virtual void Update()
	{
		Vector3 position = transform.position;
		position.y += Game.speedChaNum;
		transform.position = position;
		// Uses a strict check, so y equal to posEnd still stays in place for that frame.
		if (!(transform.position.y <= posEnd))
		{
			Vector3 resetPosition = transform.position;
			resetPosition.y = posStart;
			transform.position = resetPosition;
		}
	}

	/// <summary>
	/// Sets a range of 1.02 to 1.59. Start reads posStart, so these values apply only if Main runs
	/// before Start.
	/// </summary>
	public virtual void Main()
	{
		posEnd = 1.59f;
		posStart = 1.02f;
	}
}

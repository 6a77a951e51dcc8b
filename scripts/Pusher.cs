/*
 * Slides the rigidbody along z around the position it had in Awake, following the sine of game
 * time, so it never strays more than one unit.
 */
using System;
using UnityEngine;

[Serializable]
public class Pusher : MonoBehaviour
{
	public Vector3 origin;

	public virtual void Start()
	{
	}

	public virtual void Awake()
	{
		origin = rigidbody.position;
	}

	public virtual void Update()
	{
		Vector3 offset = new Vector3(0f, 0f, Mathf.Sin(Time.time));
		rigidbody.MovePosition(origin + offset);
	}
}

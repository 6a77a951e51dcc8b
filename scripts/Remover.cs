/*
 * Destroys every object whose collider enters this trigger, whatever its tag.
 */
using System;
using UnityEngine;

[Serializable]
public class Remover : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		UnityEngine.Object.Destroy(other.gameObject);
	}
}

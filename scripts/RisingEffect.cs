/*
 * Update starts a fresh Remove coroutine every frame. Each one lifts the object 0.05 once and
 * destroys it two seconds later, so the object climbs every frame until then.
 */
using System;
using UnityEngine;

[Serializable]
public class RisingEffect : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		StartCoroutine_Auto(Remove());
	}

	public System.Collections.IEnumerator Remove()
	{
		Vector3 position = transform.position;
		position.y += 0.05f;
		transform.position = position;
		yield return new WaitForSeconds(2f);
		UnityEngine.Object.Destroy(gameObject);
	}
}

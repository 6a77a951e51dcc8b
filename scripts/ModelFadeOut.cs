/*
 * Fades this object's material out after a collider tagged tagSara enters its trigger, lowering
 * only alpha by 0.05 each frame while alpha is still zero or more.
 */
using System;
using UnityEngine;

[Serializable]
public class ModelFadeOut : MonoBehaviour
{
	public Color alpha;

	public bool isFading;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (isFading && !(renderer.material.color.a < 0f))
		{
			renderer.material.color -= alpha * 5f;
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "tagSara")
		{
			isFading = true;
		}
	}

	public ModelFadeOut()
	{
		alpha = new Color(0f, 0f, 0f, 0.01f);
	}
}

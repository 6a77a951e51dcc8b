/*
 * Destroys objects entering this trigger only if they carry one of four tags: tagShou, tagChiku,
 * tagBai or tagCoin. Anything else passes through untouched.
 */
using System;
using UnityEngine;

[Serializable]
public class Remover2 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "tagShou")
		{
			UnityEngine.Object.Destroy(other.gameObject);
		}
		else if (other.gameObject.tag == "tagChiku")
		{
			UnityEngine.Object.Destroy(other.gameObject);
		}
		else if (other.gameObject.tag == "tagBai")
		{
			UnityEngine.Object.Destroy(other.gameObject);
		}
		else if (other.gameObject.tag == "tagCoin")
		{
			UnityEngine.Object.Destroy(other.gameObject);
		}
	}
}

/*
 * When something enters this trigger, spawns prefab1 for every tag except tagCoin and counts
 * tagBai arrivals toward a combo. When isSpecial is set, it also spawns prefabCombo half a unit
 * above and adds one to isSpecialPower.
 */
using System;
using UnityEngine;

[Serializable]
public class SpawnerStx2 : MonoBehaviour
{
	public Transform prefab1;

	public Transform prefabCombo;

	/// <summary>
	/// Each instance keeps its own count of tagBai arrivals, not one shared count.
	/// </summary>
	public int isTagBai;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag != "tagCoin")
		{
			UnityEngine.Object.Instantiate(prefab1, transform.position, transform.rotation);
		}
		if (other.gameObject.tag == "tagBai")
		{
			isTagBai++;
			// With startCombo at 3, the third tagBai resets the count to 0 and sets isSpecial,
			// which the block below consumes straight away.
			if (isTagBai >= Game.startCombo)
			{
				isTagBai = 0;
				Game.isSpecial = true;
				Debug.Log("isSpecial : " + Game.isSpecial);
			}
			Debug.Log("isTagBai: " + isTagBai);
		}
		// ScoreManager can also set isSpecial, and then the next object to enter here triggers the
		// combo whatever its tag, even a coin.
		if (Game.isSpecial)
		{
			Vector3 position = new Vector3(0f, 0.5f, 0f);
			UnityEngine.Object.Instantiate(prefabCombo, transform.position + position, transform.rotation);
			Game.isSpecialPower++;
			Game.isSpecial = false;
		}
	}
}

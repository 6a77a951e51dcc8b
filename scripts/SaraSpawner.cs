/*
 * Every 400th frame, spawns one of four plate prefabs chosen at random at the spawner's own
 * position and rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class SaraSpawner : MonoBehaviour
{
	public Transform prefab1;

	public Transform prefab2;

	public Transform prefab3;

	public Transform prefab4;

	[NonSerialized]
	public static int saraNum;

	private float speedNum;

	[NonSerialized]
	public static int isNextSpawn;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The interval counts frames, not seconds, so at 60 fps a plate appears about every 6.7
		// seconds.
		if (Time.frameCount % 400 == 0)
		{
			// The int overload of Range excludes its upper bound, so 0 to 3 each map to one case.
			// saraNum is static, so other code can read the last pick.
			saraNum = UnityEngine.Random.Range(0, 4);
			switch (saraNum)
			{
			case 0:
				UnityEngine.Object.Instantiate(prefab1, transform.position, transform.rotation);
				break;
			case 1:
				UnityEngine.Object.Instantiate(prefab2, transform.position, transform.rotation);
				break;
			case 2:
				UnityEngine.Object.Instantiate(prefab3, transform.position, transform.rotation);
				break;
			case 3:
				UnityEngine.Object.Instantiate(prefab4, transform.position, transform.rotation);
				break;
			}
		}
	}

	public virtual void Main()
	{
		speedNum = 0.01f;
	}
}

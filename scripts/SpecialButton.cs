/*
 * On press, spawns prefab1 at this object's position offset by (0, 5, 4) in world axes, with this
 * object's rotation, then clears Game.isSpecial.
 */
using UnityEngine;

[System.Serializable]
public class SpecialButton : MonoBehaviour
{
    public Transform prefab1;
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		
	}
	
	public virtual void BtnSpecial()
	{
			Vector3 newPos = new Vector3(0, 5, 4);
			Instantiate(prefab1, transform.position + newPos, transform.rotation);
			Game.isSpecial = false;
	}
}

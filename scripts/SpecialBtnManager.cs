/*
 * Resets Game.isSpecialPower to zero in any frame where it has reached Game.isBtnAppearSpecial.
 */
using System;
using UnityEngine;

[Serializable]
public class SpecialBtnManager : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Game.isSpecialPower >= Game.isBtnAppearSpecial)
		{
			Game.isSpecialPower = 0;
		}
	}
}

/*
 * Copies the shared coin total, Game.scoreCoin, into the Label(Coin) UILabel every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreCoin : MonoBehaviour
{
	private UILabel label;

	public virtual void Start()
	{
		label = (UILabel)GameObject.Find("Label(Coin)").GetComponent("UILabel");
	}

	public virtual void Update()
	{
		label.text = (string.Empty + Game.scoreCoin);
	}
}

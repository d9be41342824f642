/*
 * Tints its material with red and green fixed at 0.5, and sets blue and alpha to random values
 * from 0.1 to 1 every pp+1 frames.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class nijiiro : MonoBehaviour
{
	private float iro1;

	private float iro2;

	private float iro3;

	private float iro4;

	private int p;

	private int pp;

	public nijiiro()
	{
		iro1 = 0.5f;
		iro2 = 0.5f;
		iro3 = 0.5f;
		iro4 = 0.5f;
		p = 0;
		pp = 100;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		p++;
		if (p > pp)
		{
			p = 0;
			// Range(10, 100) gives 10 to 99, so after the first change at frame 101, changes come
			// every 11 to 100 frames.
			pp = UnityEngine.Random.Range(10, 100);
			iro3 = UnityEngine.Random.Range(0.1f, 1f);
			iro4 = UnityEngine.Random.Range(0.1f, 1f);
		}
		renderer.material.color = new Color(iro1, iro2, iro3, iro4);
	}

	public virtual void Main()
	{
	}
}

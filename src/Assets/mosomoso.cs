/*
 * Moves its object a fixed step each frame along +x, -x, +y or -y for muki 0 to 3, and swaps 0
 * with 1 and 2 with 3 every 21 frames so that it shuttles back and forth.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class mosomoso : MonoBehaviour
{
	public float muki;

	public float p;

	public float w;

	public mosomoso()
	{
		muki = 0;
		p = 0;
		w = 0;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		p += 1;
		if (!(p <= 20))
		{
			// w keeps the later checks from undoing a swap in the same frame: muki 0 becomes 1,
			// and then the muki 1 test fails on w.
			if (muki == 0 && w == 0)
			{
				muki = 1;
				w = 1;
			}
			if (muki == 1 && w == 0)
			{
				muki = 0;
				w = 1;
			}
			if (muki == 2 && w == 0)
			{
				muki = 3;
				w = 1;
			}
			if (muki == 3 && w == 0)
			{
				muki = 2;
				w = 1;
			}
			p = 0;
			w = 0;
		}
		// Any other muki value neither moves nor swaps.
		if (muki == 0)
		{
			Vector3 position = transform.position;
			position.x = transform.position.x + 0.01f;
			transform.position = position;
		}
		if (muki == 1)
		{
			Vector3 position = transform.position;
			position.x = transform.position.x - 0.01f;
			transform.position = position;
		}
		if (muki == 2)
		{
			Vector3 position = transform.position;
			position.y = transform.position.y + 0.003f;
			transform.position = position;
		}
		if (muki == 3)
		{
			Vector3 position = transform.position;
			position.y = transform.position.y - 0.003f;
			transform.position = position;
		}
	}

	public virtual void Main()
	{
	}
}

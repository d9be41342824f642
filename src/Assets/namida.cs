/*
 * Every pp+1 frames, spawns a copy of the scene object named buhin003 at this object's x and y
 * with z 0, then draws a new interval by syurui.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class namida : MonoBehaviour
{
	public int p;

	public int pp;

	public int syurui;

	public namida()
	{
		p = 0;
		pp = 50;
		syurui = 0;
	}

	public virtual void Start()
	{
	}

	public virtual void hukusei()
	{
		GameObject prefab = GameObject.Find("buhin003");
		Instantiate(prefab, new Vector3(transform.position.x, transform.position.y, 0f), Quaternion.identity);
	}

	public virtual void Update()
	{
		p++;
		if (p > pp)
		{
			p = 0;
			hukusei();
			if (syurui == 0)
			{
				// Integer Range excludes its maximum, so this gives 20 to 69 and the next branch
				// gives 70 to 399; other syurui values keep pp.
				pp = UnityEngine.Random.Range(20, 70);
			}
			if (syurui == 1)
			{
				pp = UnityEngine.Random.Range(70, 400);
			}
		}
	}

	public virtual void Main()
	{
	}
}

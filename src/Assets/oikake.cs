/*
 * Steps its object 0.5 units per frame vertically toward the mouse cursor's world y, and tracks
 * trigger contacts in its own static mausuno with the same 1, 2 and 3 codes as nezumi.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class oikake : MonoBehaviour
{
	public float mx;

	public float my;

	[NonSerialized]
	public static float mausuno;

	public int p;

	public int pp;

	public oikake()
	{
		mx = 0;
		my = 0;
		p = 0;
		pp = 0;
	}

	static oikake()
	{
		mausuno = 0;
	}

	public virtual void Update()
	{
		mx = Input.mousePosition.x;
		my = Input.mousePosition.y;
		Camera.main.WorldToScreenPoint(transform.position);
		Vector3 position = new Vector3(mx, my, 10f);
		Vector2 worldPoint = Camera.main.ScreenToWorldPoint(position);
		// Both checks run in turn on the updated position: at y 1 with the cursor at 0.8, the
		// first moves to 0.5 and the second moves back to 1, so the object rests once it is within
		// 0.5 units.
		if (!(worldPoint.y >= transform.position.y))
		{
			Vector3 current = transform.position;
			current.y = transform.position.y - 0.5f;
			transform.position = current;
		}
		if (!(worldPoint.y <= transform.position.y))
		{
			Vector3 current = transform.position;
			current.y = transform.position.y + 0.5f;
			transform.position = current;
		}
		p = (int)mausuno;
	}

	public virtual void OnTriggerStay(Collider collider)
	{
		jimen jimen = (jimen)collider.GetComponent(typeof(jimen));
		if (jimen == null)
		{
			mausuno = 1;
		}
		else
		{
			mausuno = 2;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		mausuno = 3;
	}

	public virtual void Main()
	{
	}
}

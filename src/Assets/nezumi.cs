/*
 * Each frame snaps its object's x and y to the world point under the mouse cursor, ten units in
 * front of the main camera, and records trigger contacts in mausuno, a static shared by every
 * nezumi instance.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class nezumi : MonoBehaviour
{
	public float mx;

	public float my;

	[NonSerialized]
	public static float mausuno;

	public int p;

	public int pp;

	public nezumi()
	{
		mx = 0;
		my = 0;
		p = 0;
		pp = 0;
	}

	static nezumi()
	{
		mausuno = 0;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		mx = Input.mousePosition.x;
		my = Input.mousePosition.y;
		Camera.main.WorldToScreenPoint(transform.position);
		Vector3 position = new Vector3(mx, my, 10f);
		Vector2 worldPoint = Camera.main.ScreenToWorldPoint(position);
		Vector3 positionX = transform.position;
		positionX.x = worldPoint.x;
		transform.position = positionX;
		Vector3 positionY = transform.position;
		positionY.y = worldPoint.y;
		transform.position = positionY;
		p = (int)mausuno;
	}

	public virtual void OnTriggerStay(Collider collider)
	{
		// mausuno is 1 while touching a collider without a jimen component, 2 while touching one
		// with it, and 3 after leaving; p copies it each frame.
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

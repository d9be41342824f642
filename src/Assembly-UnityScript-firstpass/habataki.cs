/*
 * Animates its object each frame with a pulsing scale and, depending on the mode t, a rotation
 * about z. Three counters drive it: p flips muki every 8 frames, p2 flips muki2 every zure + 1
 * frames (29 by default), and p3 steps muki3 through 0 to 4 at that same interval.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang;


[Serializable]

public class habataki : MonoBehaviour
{
	
	public int muki;
	
	public int p;
	
	public int muki2;
	
	public int muki3;
	
	public int p2;
	
	public int p3;
	
	public int zure;
	
	public int t;
	
	public habataki()
	{
		this.zure = 28;
	}
	
	public virtual  void Start()
	{
	}
	
	public virtual  void Update()
	{
		this.p++;
		if (this.p > 7)
		{
			if (this.muki == 0)
			{
				this.muki = 1;
			}
			 else
			{
				this.muki = 0;
			}
			this.p = 0;
		}
		this.p2++;
		if (this.p2 > this.zure)
		{
			if (this.muki2 == 0)
			{
				this.muki2 = 1;
			}
			 else
			{
				this.muki2 = 0;
			}
			this.p2 = 0;
		}
		this.p3++;
		if (this.p3 > this.zure)
		{
			// The checks run from 4 down to 0 so that each pass advances muki3 by one step. 4
			// becomes 5, and the last check turns 5 into 0, which closes the cycle 0, 1, 2, 3, 4.
			if (this.muki3 == 4)
			{
				this.muki3 = 5;
			}
			if (this.muki3 == 3)
			{
				this.muki3 = 4;
			}
			if (this.muki3 == 2)
			{
				this.muki3 = 3;
			}
			if (this.muki3 == 1)
			{
				this.muki3 = 2;
			}
			if (this.muki3 == 0)
			{
				this.muki3 = 1;
			}
			if (this.muki3 == 5)
			{
				this.muki3 = 0;
			}
			this.p3 = 0;
		}
		// t = 0 rocks by ±1 degree per frame and switches direction every 29 frames. t = 1 and t =
		// 2 turn only during muki3 phases 0 and 2, by 0.2 and 0.02 degrees per frame. t = 3 and t
		// = 4 spin at -8 and +8 degrees per frame.
		if (this.t == 0)
		{
			if (this.muki2 == 0)
			{
				this.transform.Rotate(0, 0, 1);
			}
			if (this.muki2 == 1)
			{
				this.transform.Rotate(0, 0, -1);
			}
		}
		if (this.t == 1)
		{
			if (this.muki3 == 0)
			{
				this.transform.Rotate(0, 0, 0.2f);
			}
			if (this.muki3 == 2)
			{
				this.transform.Rotate(0, 0, -0.2f);
			}
		}
		if (this.t == 2)
		{
			if (this.muki3 == 0)
			{
				this.transform.Rotate(0, 0, 0.02f);
			}
			if (this.muki3 == 2)
			{
				this.transform.Rotate(0, 0, -0.02f);
			}
		}
		if (this.t == 3)
		{
			this.transform.Rotate(0, 0, -8);
		}
		if (this.t == 4)
		{
			this.transform.Rotate(0, 0, 8);
		}
		// muki 0 shrinks every axis by 0.001 per frame and muki 1 grows it, so over each later
		// 16-frame cycle the scale drops by 0.008 and returns.
		if (this.muki == 0)
		{
			Vector3 vector = this.transform.localScale;
			vector.x = this.transform.localScale.x - 0.001f;
			this.transform.localScale = vector;
			Vector3 vector2 = this.transform.localScale;
			vector2.y = this.transform.localScale.y - 0.001f;
			this.transform.localScale = vector2;
			Vector3 vector3 = this.transform.localScale;
			vector3.z = this.transform.localScale.z - 0.001f;
			this.transform.localScale = vector3;
		}
		if (this.muki == 1)
		{
			Vector3 vector4 = this.transform.localScale;
			vector4.x = this.transform.localScale.x + 0.001f;
			this.transform.localScale = vector4;
			Vector3 vector5 = this.transform.localScale;
			vector5.y = this.transform.localScale.y + 0.001f;
			this.transform.localScale = vector5;
			Vector3 vector6 = this.transform.localScale;
			vector6.z = this.transform.localScale.z + 0.001f;
			this.transform.localScale = vector6;
		}
	}
	
	public virtual  void Main()
	{
	}
}

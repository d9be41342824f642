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
		if (this.t == 0)
		{
			if (this.muki2 == 0)
			{
				((Component) this).transform.Rotate(((float) 0), ((float) 0), ((float) 1));
			}
			if (this.muki2 == 1)
			{
				((Component) this).transform.Rotate(((float) 0), ((float) 0), ((float) (-1)));
			}
		}
		if (this.t == 1)
		{
			if (this.muki3 == 0)
			{
				((Component) this).transform.Rotate(((float) 0), ((float) 0), ((float) 0.2f));
			}
			if (this.muki3 == 2)
			{
				((Component) this).transform.Rotate(((float) 0), ((float) 0), ((float) -0.2f));
			}
		}
		if (this.t == 2)
		{
			if (this.muki3 == 0)
			{
				((Component) this).transform.Rotate(((float) 0), ((float) 0), ((float) 0.02f));
			}
			if (this.muki3 == 2)
			{
				((Component) this).transform.Rotate(((float) 0), ((float) 0), ((float) -0.02f));
			}
		}
		if (this.t == 3)
		{
			((Component) this).transform.Rotate(((float) 0), ((float) 0), ((float) (-8)));
		}
		if (this.t == 4)
		{
			((Component) this).transform.Rotate(((float) 0), ((float) 0), ((float) 8));
		}
		if (this.muki == 0)
		{
			float number = (float) (((float) ((Component) this).transform.localScale.x - 0.001f));
			Vector3 vector = ((Component) this).transform.localScale;
			float number2;
			vector.x = number2 = (float) (number);
			Vector3 value_ = ((Component) this).transform.localScale = vector;
			float number3 = (float) (((float) ((Component) this).transform.localScale.y - 0.001f));
			Vector3 vector2 = ((Component) this).transform.localScale;
			float number4;
			vector2.y = number4 = (float) (number3);
			Vector3 value_2 = ((Component) this).transform.localScale = vector2;
			float number5 = (float) (((float) ((Component) this).transform.localScale.z - 0.001f));
			Vector3 vector3 = ((Component) this).transform.localScale;
			float number6;
			vector3.z = number6 = (float) (number5);
			Vector3 value_3 = ((Component) this).transform.localScale = vector3;
		}
		if (this.muki == 1)
		{
			float number7 = (float) (((float) ((Component) this).transform.localScale.x + 0.001f));
			Vector3 vector4 = ((Component) this).transform.localScale;
			float number8;
			vector4.x = number8 = (float) (number7);
			Vector3 value_4 = ((Component) this).transform.localScale = vector4;
			float number9 = (float) (((float) ((Component) this).transform.localScale.y + 0.001f));
			Vector3 vector5 = ((Component) this).transform.localScale;
			float number10;
			vector5.y = number10 = (float) (number9);
			Vector3 value_5 = ((Component) this).transform.localScale = vector5;
			float number11 = (float) (((float) ((Component) this).transform.localScale.z + 0.001f));
			Vector3 vector6 = ((Component) this).transform.localScale;
			float number12;
			vector6.z = number12 = (float) (number11);
			Vector3 value_6 = ((Component) this).transform.localScale = vector6;
		}
	}
	
	public virtual  void Main()
	{
	}
}

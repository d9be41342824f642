using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang;


[Serializable]

public class hanawa : MonoBehaviour
{
	
	public hanawa()
	{
	}
	
	public virtual  void Start()
	{
	}
	
	public virtual  void Update()
	{
		((Component) this).transform.Rotate(((float) 0), ((float) 0), ((float) 1.8f));
		if (!(((Component) this).transform.localScale.x <= 1.5f))
		{
			float number = (float) (((float) ((Component) this).transform.position.y - UnityEngine.Random.Range(0.01f, 0.2f)));
			Vector3 vector = ((Component) this).transform.position;
			float number2;
			vector.y = number2 = (float) (number);
			Vector3 value_ = ((Component) this).transform.position = vector;
			float number3 = (float) (((float) ((Component) this).transform.position.x + UnityEngine.Random.Range(0.01f, 0.2f)));
			Vector3 vector2 = ((Component) this).transform.position;
			float number4;
			vector2.x = number4 = (float) (number3);
			Vector3 value_2 = ((Component) this).transform.position = vector2;
		}
		if (((Component) this).transform.localScale.x == 1.5f)
		{
			float number5 = (float) (((float) ((Component) this).transform.position.y - UnityEngine.Random.Range(0.005f, 0.1f)));
			Vector3 vector3 = ((Component) this).transform.position;
			float number6;
			vector3.y = number6 = (float) (number5);
			Vector3 value_3 = ((Component) this).transform.position = vector3;
			float number7 = (float) (((float) ((Component) this).transform.position.x + UnityEngine.Random.Range(0.005f, 0.1f)));
			Vector3 vector4 = ((Component) this).transform.position;
			float number8;
			vector4.x = number8 = (float) (number7);
			Vector3 value_4 = ((Component) this).transform.position = vector4;
		}
		if (!(((Component) this).transform.position.y >= -10))
		{
			int number9 = (int) UnityEngine.Random.Range(40, 60);
			Vector3 vector5 = ((Component) this).transform.position;
			float number10;
			vector5.y = number10 = (float) (((float) number9));
			Vector3 value_5 = ((Component) this).transform.position = vector5;
			int number11 = (int) UnityEngine.Random.Range(-60, 20);
			Vector3 vector6 = ((Component) this).transform.position;
			float number12;
			vector6.x = number12 = (float) (((float) number11));
			Vector3 value_6 = ((Component) this).transform.position = vector6;
			if (!(((Component) this).transform.position.x <= 34))
			{
				int num = -14;
				Vector3 vector7 = ((Component) this).transform.position;
				float number13;
				vector7.x = number13 = (float) (((float) num));
				Vector3 value_7 = ((Component) this).transform.position = vector7;
			}
		}
	}
	
	public virtual  void Main()
	{
	}
}

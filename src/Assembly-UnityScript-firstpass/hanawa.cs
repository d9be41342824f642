/*
 * Spins its object 1.8 degrees per frame about z and drifts it down and to the right in random
 * steps. Once the object falls below y = -10, it is moved back up to a random point.
 */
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
		this.transform.Rotate(0, 0, 1.8f);
		// The drift depends on scale.x: above 1.5, each step is 0.01 to 0.2 units; at exactly 1.5,
		// it is half that range; below 1.5, there is no drift.
		if (!(this.transform.localScale.x <= 1.5f))
		{
			Vector3 vector = this.transform.position;
			vector.y = this.transform.position.y - UnityEngine.Random.Range(0.01f, 0.2f);
			this.transform.position = vector;
			Vector3 vector2 = this.transform.position;
			vector2.x = this.transform.position.x + UnityEngine.Random.Range(0.01f, 0.2f);
			this.transform.position = vector2;
		}
		if (this.transform.localScale.x == 1.5f)
		{
			Vector3 vector3 = this.transform.position;
			vector3.y = this.transform.position.y - UnityEngine.Random.Range(0.005f, 0.1f);
			this.transform.position = vector3;
			Vector3 vector4 = this.transform.position;
			vector4.x = this.transform.position.x + UnityEngine.Random.Range(0.005f, 0.1f);
			this.transform.position = vector4;
		}
		if (!(this.transform.position.y >= -10))
		{
			Vector3 vector5 = this.transform.position;
			// Integer Random.Range excludes its maximum, so the new y is 40 to 59 and the new x is
			// -60 to 19.
			vector5.y = UnityEngine.Random.Range(40, 60);
			this.transform.position = vector5;
			Vector3 vector6 = this.transform.position;
			vector6.x = UnityEngine.Random.Range(-60, 20);
			this.transform.position = vector6;
			if (!(this.transform.position.x <= 34))
			{
				Vector3 vector7 = this.transform.position;
				vector7.x = -14;
				this.transform.position = vector7;
			}
		}
	}
	
	public virtual  void Main()
	{
	}
}

/*
 * Destroys its object once it sits at z = 0 and more than 30 units above ugoki.takasa, checking sa
 * = ugoki.takasa - y each frame.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang;


[Serializable]

public class gomibako : MonoBehaviour
{
	
	public int sa;
	
	public gomibako()
	{
	}
	
	public virtual  void Start()
	{
	}
	
	public virtual  void Update()
	{
		this.sa = (int) (ugoki.takasa - this.transform.position.y);
		if (this.transform.position.z == 0 && this.sa < -30)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
	
	public virtual  void Main()
	{
	}
}

using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang;


[Serializable]

public class hanawa2 : MonoBehaviour
{
	
	public hanawa2()
	{
	}
	
	public virtual  void Start()
	{
	}
	
	public virtual  void Update()
	{
		((Component) this).transform.Rotate(((float) 0), ((float) 0), ((float) 1.8f));
	}
	
	public virtual  void Main()
	{
	}
}

/*
 * Spins its object about z by 1.8 degrees per frame, one full turn every 200 frames.
 */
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
		this.transform.Rotate(0, 0, 1.8f);
	}
	
	public virtual  void Main()
	{
	}
}

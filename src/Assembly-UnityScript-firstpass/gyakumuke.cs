/*
 * Destroys its object about 20 frames after Start: Start replaces the constructor's 100 with 20,
 * and Update counts it down. An object named "mukikaeru3" is kept.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang;


[Serializable]

public class gyakumuke : MonoBehaviour
{
	
	public int tomosibi;
	
	public gyakumuke()
	{
		this.tomosibi = 100;
	}
	
	public virtual  void Start()
	{
		this.tomosibi = 20;
	}
	
	public virtual  void Update()
	{
		this.tomosibi--;
		if (this.tomosibi <= 0)
		{
			if (this.gameObject.name == "mukikaeru3")
			{
				return;
			}
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
	
	public virtual  void Main()
	{
	}
}

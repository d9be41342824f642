/*
 * All its methods are empty, so the component adds no behaviour to its object.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class netu : MonoBehaviour
{
	public netu()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

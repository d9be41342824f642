/*
 * Adds a component whose per-frame Update is empty, so nothing happens.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tamabutu : MonoBehaviour {
	
	public void Update () {
	
	}
}

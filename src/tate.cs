/*
 * Destroys its object on the fifth frame unless it is named baria.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tate : MonoBehaviour {
	
	public float pp;

		public void Start()
    {
	pp = 0;
	
	
	
    }


    public void Update()
    {
	pp += 1;
	
	if (pp > 4){if (gameObject.name== "baria"){return;};Destroy(gameObject);}
	
    }
	
}

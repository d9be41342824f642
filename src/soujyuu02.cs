/*
 * Gives an object a button-held vertical boost each physics step. jump_osu2 runs the jump as 0
 * ready, 1 rising, 2 falling, and susumu is the upward speed that rising feeds and every step
 * drains. Only the centre ray (asimoto) decides landing.
 */
using UnityEngine;
using System;

[System.Serializable]
public class soujyuu02 : MonoBehaviour {
	

	
	public float susumu;
	public float jump_jikan = 0;
	public float jump_osu = 0;
	public float jump_osu2 = 0;
	public float asimoto = 0;
	public float asimoto2 = 0;
	public float kasane = 0;
	public AudioClip koukaon;
	
	

  public void Start () {
      float wei = -10;
    // This sets the scene-wide gravity, not just this object's.
    Physics.gravity = new Vector3(Physics.gravity.x, wei, Physics.gravity.z);
  }

  public void FixedUpdate () {
	// kasane is zeroed after every step, so a nonzero value skips the body for one step only.
	if (kasane == 0) {
	
	
	
		asimoto = 0;
		if (Physics.Raycast(transform.position , new Vector3 (0, -0.5f, 0), 4)) {asimoto = 1;}
		
		
		asimoto2 = 0;
		if (Physics.Raycast(transform.position , new Vector3 (0.1f, -0.5f, 0), 4)) {asimoto2 += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (-0.1f, -0.5f, 0), 4)) {asimoto2 += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (0, -0.5f, 0.1f), 4)) {asimoto2 += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (0, -0.5f, -0.1f), 4)) {asimoto2 += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (0.1f, -0.5f, 0.1f), 4)) {asimoto2 += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (-0.1f, -0.5f, -0.1f), 4)) {asimoto2 += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (0.1f, -0.5f, -0.1f), 4)) {asimoto2 += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (-0.1f, -0.5f, 0.1f), 4)) {asimoto2 += 1;}
		
		
		if (Input.GetButton ("Jump")) {jump_osu = 1;} else {jump_osu = 0;}
		
		
		// Returning to ready needs Jump released and ground under the centre ray.
		if (((jump_osu == 0)&&(asimoto == 1))&&(jump_osu2 == 2)){jump_jikan = 0; jump_osu2 = 0;}
		
		// Rising adds 6 and the drain below takes 2, so susumu grows 4 per step; held through,
		// rising lasts 13 steps and peaks near 52.
		if (jump_osu2 == 1){susumu += 6; jump_jikan += 1;}
		if (jump_osu2 == 0){if (jump_osu == 1){
			
				if (koukaon)
			{
				audio.clip = koukaon;
				audio.Play();
			}
			jump_osu2 = 1;}}
		if (jump_osu2 == 1){if (jump_osu == 0){jump_osu2 = 2;}}
		if (jump_jikan > 12){jump_osu2 = 2;}
		if (jump_osu2 == 2){transform.Translate(0,-8*Time.deltaTime,0);}
		
		
		susumu -= 2;
		if (susumu < 1){susumu = 0;}
		if (susumu > 100){susumu = 100;}
		transform.Translate (0, susumu*Time.deltaTime, 0);
		
		
		if (transform.position.y > 500){transform.position = new Vector3(transform.position.x, 500, transform.position.z);}
		
	    }
		
		kasane = 0;

    }
}

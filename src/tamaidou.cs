/*
 * Drives a spawned shot: it starts tiny, facing the same yaw as the object named jibun, flies
 * forward while growing, then slows and shrinks until destroyed. tomosibi counts down its life. An
 * object named tama_p neither moves nor is destroyed by these paths, even on touching a mono.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tamaidou : MonoBehaviour {

float syurui;

public int kaku;
int itido;
int ori;

float tikara = 2f;


public int riki = 1000;
public float hayasa = 2f;
public float tomosibi = 200f;
float p = 200;

	public void Awake () {
	
	}
	
	
	
	
	public void Start () {
		transform.localScale = new Vector3(0.1f, transform.localScale.y, transform.localScale.z);transform.localScale = new Vector3(transform.localScale.x, 0.1f, transform.localScale.z);transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y, 0.1f);
	
	ori = 0;
	
	hayasa = 0.6f;
	
	yobu ();
	}
	
	
	public void yobu () {
	// An active object named jibun must exist, since Find returns null otherwise.
	GameObject goPlayer = GameObject.Find ("jibun");
	kaku = (int)goPlayer.transform.eulerAngles.y;
	
	transform.eulerAngles = new Vector3(transform.eulerAngles.x, goPlayer.transform.eulerAngles.y, transform.eulerAngles.z);
	
	tikara = hayasa;
	tomosibi = 1000;
	
	
	}
	
	public void setto () {
	
	
	}
	
	
  public void FixedUpdate () {
	
	if (tikara > 0){
	tomosibi -= 1;
	
	if (transform.localScale.x > 1) {if (itido == 0) itido = 1;}
	
	// Growing by 0.05 per axis per step from 0.1, x passes 6 after about 119 steps.
	if (ori == 0) {transform.localScale = new Vector3(transform.localScale.x + 0.05f, transform.localScale.y, transform.localScale.z); transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y + 0.05f, transform.localScale.z); transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y, transform.localScale.z + 0.05f);
	
	if (transform.localScale.x > 6) ori = 1;}
	
	if (ori == 1) {
	// Once x drops below 0.3, tomosibi is zeroed and the check below destroys the shot that same
	// step, well before the 1000-step count would run out.
	if (transform.localScale.x < 0.3f) tomosibi = 0;
	if (transform.localScale.x > 0.3f)
	{hayasa = 0.1f;
	transform.localScale = new Vector3(transform.localScale.x - 0.05f, transform.localScale.y, transform.localScale.z); transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y - 0.05f, transform.localScale.z); transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y, transform.localScale.z - 0.05f);}}
	

	
	// Forward speed is 0.6 per step while growing and 0.1 while shrinking, not scaled by time.
	if (gameObject.name != "tama_p"){transform.Translate (0,0,hayasa);}
	}
	if (tomosibi <= 0){if (gameObject.name== "tama_p"){return;};
	Destroy(gameObject);}
	
	
	
		}
	
	
    public void OnTriggerEnter (Collider collider) {
	mono connect = (mono)(collider.GetComponent(typeof(mono)));
	if (connect == null){return;};
			if (gameObject.name== "tama_p"){return;};
    Destroy(gameObject);
    
	}
}

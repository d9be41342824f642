/*
 * Moves an enemy-like object by the state in ugoki, which trigger contacts switch: 1 wanders on a
 * time-based heading, 2 chases jibun, 3 dashes, 4 circles, 5 spins and shrinks until destroyed,
 * and 6 and 7 alternate rising and spinning. Each physics step first zeroes the rotation's x and z
 * components, leaving only y and w.
 */
using UnityEngine;
using System;

[System.Serializable]
public class teki_idou : MonoBehaviour {

public float kaiten = 1f;
public float iro = 1f;
public float ugoki = 1f;
public float pp = 1f;
public float ppp = 1f;


public void muku () {

GameObject goPlayer = GameObject.Find ("jibun");

transform.LookAt (goPlayer.transform.position);

transform.rotation = new Quaternion(0, transform.rotation.y, transform.rotation.z, transform.rotation.w);
transform.rotation = new Quaternion(transform.rotation.x, transform.rotation.y, 0, transform.rotation.w);

}


public void kesu () {
 



	
	}
	

 public void FixedUpdate () {
 
transform.rotation = new Quaternion(0, transform.rotation.y, transform.rotation.z, transform.rotation.w);
transform.rotation = new Quaternion(transform.rotation.x, transform.rotation.y, 0, transform.rotation.w);



if (ugoki == 1) {
// The heading comes from absolute Time.time, not accumulated turning; kaiten is set to 90 after
// its first use.
transform.rotation = Quaternion.AngleAxis(Time.time * kaiten, Vector3.up);
kaiten = 90;
transform.rotation = new Quaternion(0, transform.rotation.y, transform.rotation.z, transform.rotation.w);
transform.rotation = new Quaternion(transform.rotation.x, transform.rotation.y, 0, transform.rotation.w);

transform.Translate(0,0,0.05f);
}



if (ugoki == 2) {
muku();



transform.Translate(0,0,0.05f);	
}





if (ugoki == 3) {
pp += 1;



transform.Translate(0,0,0.08f);

// A dash lasts 21 steps after pp is reset on contact, then the object chases.
if (pp > 20){ugoki = 2;}
}



if (ugoki == 4) {
kaiten = 60;
transform.rotation = Quaternion.AngleAxis(Time.time * kaiten, Vector3.up);

transform.Translate(0,0,0.1f);	
}


if (ugoki == 5) {
transform.rotation = Quaternion.AngleAxis(Time.time * 820, Vector3.up);

transform.localScale = new Vector3(transform.localScale.x - 0.01f, transform.localScale.y, transform.localScale.z);
transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y - 0.01f, transform.localScale.z);
transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y, transform.localScale.z - 0.01f);
// From a scale of 1, this takes about 81 steps.
if (transform.localScale.y < 0.2f) {Destroy(gameObject);}
}


if (ugoki == 6) {
ppp += 1;
// ppp switches between states 6 and 7 about every 120 steps.
if (ppp > 120){ppp = 0; ugoki = 7;}
transform.rotation = Quaternion.AngleAxis(Time.time * 320, Vector3.up);

transform.Translate(0,0.5f,0);
}

if (ugoki == 7) {
ppp += 1;
if (ppp > 120){ppp = 0; ugoki = 6;}
transform.rotation = Quaternion.AngleAxis(Time.time * 60, Vector3.up);


}


}

public void OnTriggerEnter (Collider collider){

	tate connect = (tate)(collider.GetComponent(typeof(tate)));
	sikai connect2 = (sikai)(collider.GetComponent(typeof(sikai)));
		kakudai connect3 = (kakudai)(collider.GetComponent(typeof(kakudai)));
	// kakudai is checked last, so it overrides a tate contact in the same call; sikai only starts
	// a chase from state 1.
	if (connect != null){ugoki = 3;pp = 0;}
	if (connect2 != null){ if (ugoki == 1){ugoki = 2;}}
	if (connect3 != null){ kesu(); ugoki = 5;
	}

    }

}

/*
 * Moves a player-like object each physics step from the Horizontal and Vertical axes and the Jump
 * button. Nine downward raycasts give a ground count (asimoto) that slows walking, gates jump
 * starts and adds extra downward force on weak footing. With idouhou 0 the object steers and walks
 * along its facing; with 1 it steps in fixed world directions while turning the model 10 degrees
 * per step. Height is capped at 500, and scheme 1 also keeps z between z_temae and z_oku.
 */
using UnityEngine;
using System;

[System.Serializable]
public class soujyuu01 : MonoBehaviour {
	
		
	public int idouhou;				//0前後左右 1上下左右
	float sayuu = 1;
	float uesita = 1;
	public float susumu = 10;
	public float sagaru = 1;
	public float ryou = 0.5f;
	
	int kakudo1 = 10;
	int kakudo2 = 10;
	
	int yajirusi = 10;
	float mesaki;
	float pon;
	[System.NonSerialized]
	public static int kabeari;
	float asimoto;
	float otiru;
	float ositeru;
	float jump_osu;
	
		
		public AudioClip koukaon;
		
		float kuutyuu;
		float tobu;



	
	public float z_temae = -25;
	public float z_oku = 50;
	
    public void FixedUpdate () {
		
		
		// asimoto ends as the number of the nine rays (one straight down, eight tilted slightly)
		// that hit something within 4 units, so 0 to 9.
		asimoto = 0;
		if (Physics.Raycast(transform.position , new Vector3 (0, -0.5f, 0), 4)) {asimoto += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (0.1f, -0.5f, 0), 4)) {asimoto += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (-0.1f, -0.5f, 0), 4)) {asimoto += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (0, -0.5f, 0.1f), 4)) {asimoto += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (0, -0.5f, -0.1f), 4)) {asimoto += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (0.1f, -0.5f, 0.1f), 4)) {asimoto += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (-0.1f, -0.5f, -0.1f), 4)) {asimoto += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (0.1f, -0.5f, -0.1f), 4)) {asimoto += 1;}
		if (Physics.Raycast(transform.position , new Vector3 (-0.1f, -0.5f, 0.1f), 4)) {asimoto += 1;}
		




        sayuu = Input.GetAxis("Horizontal");
        uesita = Input.GetAxis("Vertical");
			
			// At full input this steers 100 degrees per second; Time.deltaTime inside FixedUpdate
			// is the fixed step.
			if (idouhou == 0) {transform.Rotate(0, sayuu * Time.deltaTime * 100, 0);}
			
			
		// Outside a jump, weak footing slows walking: with asimoto 2, input 0.6 halves twice to
		// 0.15, which falls inside the 0.2 dead zone below and moves nothing.
		if (jump_osu == 0) {
				if (asimoto < 5){uesita /= 2;}
				if (asimoto < 3){uesita /= 2;}
			}
			
			
		if (idouhou == 0) {
			if (uesita > 0.2f){transform.Translate (0, 0, uesita * susumu * Time.deltaTime);}
			if (uesita < -0.2f){transform.Translate (0, 0, uesita * sagaru * Time.deltaTime);}		//前移動
			}

if (idouhou == 1) {
		pon = 0;

		kakudo1 = (int)transform.eulerAngles.y;
		if (kakudo1 > 358) {kakudo1 = 0; transform.eulerAngles = new Vector3(transform.eulerAngles.x, 0, transform.eulerAngles.z);}

		// The two-axis cases come last, so they override the single-axis ones; kakudo2 is the
		// target yaw in degrees, with Vertical as +z and Horizontal as +x.
		if (uesita > 0.1f) {kakudo2 = 0; pon = 1; };
		if (uesita < -0.1f) {kakudo2 = 180; pon = 1; };
		if (sayuu > 0.1f) {kakudo2 = 90; pon = 1; };
		if (sayuu < -0.1f) {kakudo2 = 270; pon = 1; };
		if (uesita > 0.1f && sayuu > 0.1f) {kakudo2 = 45; pon = 1; };
		if (uesita > 0.1f && sayuu < -0.1f) {kakudo2 = 315; pon = 1; };
		if (uesita < -0.1f && sayuu > 0.1f) {kakudo2 = 135; pon = 1; };
		if (uesita < -0.1f && sayuu < -0.1f) {kakudo2 = 225; pon = 1; };
		




		if (pon == 1) {
			// Each case moves ryou per step in world space (0.6 ryou per axis on diagonals), not
			// scaled by time, and picks yajirusi 2 to lower yaw or 1 to raise it; kakudo1 0 with
			// target 0 gives 1, so yaw goes to 10, then back to 0 the next step.
			if (kakudo2 == 0) {if (kakudo1 > 0 && kakudo1 < 180) {yajirusi = 2;} else {yajirusi = 1;} transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + ryou);}
			if (kakudo2 == 45) {if (kakudo1 > 45 && kakudo1 < 225) {yajirusi = 2;} else {yajirusi = 1;} transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + ryou*0.6f); transform.position = new Vector3(transform.position.x + ryou*0.6f, transform.position.y, transform.position.z);}
			if (kakudo2 == 90) {if (kakudo1 > 90 && kakudo1 < 270) {yajirusi = 2;} else {yajirusi = 1;} transform.position = new Vector3(transform.position.x + ryou, transform.position.y, transform.position.z);}
			if (kakudo2 == 135) {if (kakudo1 > 135 && kakudo1 < 315) {yajirusi = 2;} else {yajirusi = 1;} transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z -  ryou*0.6f);  transform.position = new Vector3(transform.position.x + ryou*0.6f, transform.position.y, transform.position.z);}
			if (kakudo2 == 180) {if (kakudo1 > 180 && kakudo1 < 360) {yajirusi = 2;} else {yajirusi = 1;} transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z -  ryou);}
			if (kakudo2 == 225) {if (kakudo1 > 225 || kakudo1 < 45) {yajirusi = 2;} else {yajirusi = 1;} transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - ryou*0.6f); transform.position = new Vector3(transform.position.x - ryou*0.6f, transform.position.y, transform.position.z);}
			if (kakudo2 == 270) {if (kakudo1 > 270 || kakudo1 < 90) {yajirusi = 2;} else {yajirusi = 1;} transform.position = new Vector3(transform.position.x -  ryou, transform.position.y, transform.position.z);}
			if (kakudo2 == 315) {if (kakudo1 > 315 || kakudo1 < 135) {yajirusi = 2;} else {yajirusi = 1;} transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + ryou*0.6f);   transform.position = new Vector3(transform.position.x - ryou*0.6f, transform.position.y, transform.position.z);}

			if (yajirusi == 1) {transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y + 10, transform.eulerAngles.z);}
			if (yajirusi == 2) {transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y - 10, transform.eulerAngles.z);}
			
			}
		}








		// jump_osu counts steps since the jump began; since it advances before input is read, the
		// start step leaves it at 1 and already adds 3 to tobu.
		if (jump_osu > 0) {jump_osu += 1;}
		ositeru = 0;
		if (Input.GetButton ("Jump")) {ositeru = 1;
		// A jump can start only when at least four rays hit.
		if (!(asimoto <= 3)){if (jump_osu == 0) {jump_osu = 1;
					
					if (koukaon)
					{
						audio.clip = koukaon;
						audio.Play();
					}
					
				}
			}
			if (jump_osu > 0 && jump_osu < 20){tobu += 3;}
		}
	   

			// The jump ends only after 25 steps, once any ray hits and Jump is released, so
			// holding the button on landing blocks a new jump.
			if (jump_osu > 25){if (asimoto > 0){if (ositeru == 0){jump_osu = 0;}}}
			
			// tobu drops by 1 per step; after 50 airborne steps it neither lifts nor drops until a
			// ray hits and resets kuutyuu.
			if (tobu > 0 && kuutyuu < 50){transform.Translate (0, tobu * Time.deltaTime, 0);
			tobu -= 1;}

			
		if (asimoto < 1) {kuutyuu += 1;} else {kuutyuu = 0;}


		// Fewer than four hits adds a constant downward force, which needs a Rigidbody.
		if (asimoto < 4) {transform.rigidbody.AddForce(0, -10, 0);}
		
		
		if (transform.position.y > 500){transform.position = new Vector3(transform.position.x, 500, transform.position.z);}
	
			if (idouhou == 1)
			{
			if (transform.position.z > z_oku){transform.position = new Vector3(transform.position.x, transform.position.y, z_oku);}
			if (transform.position.z < z_temae){transform.position = new Vector3(transform.position.x, transform.position.y, z_temae);}
			}
			

			
    }
}

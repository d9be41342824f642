/*
 * Runs a title menu: while the shared static idou is 0, OnGUI shows buttons that either load a
 * scene at once or set idou to 1 or 5, which makes Update slide this object down and then advance
 * idou to 2 or 6. erabu also sets idou to 1. Erasing history takes two clicks: the first sets
 * tazuneru, the second deletes saved keys and reloads scene 0.
 */
using UnityEngine;


[System.Serializable]
public class camera02 : MonoBehaviour {

	[System.NonSerialized]
	public static int idou;
	public GUISkin mainmenuSkin;
	public AudioClip koukaon;
	public AudioClip koukaon2;
	public int tazuneru;

	public void kieru()
	{
	   // Deletes haisuko plus hozon0 through hozon57, one key per index of the 58-long loop.
	   PlayerPrefs.DeleteKey("haisuko"); 
		int[] test = new int[58];
		for (int i = 0; i < test.Length; i++) {
			test[i] = 0;
		   PlayerPrefs.DeleteKey("hozon"+i);
		}
	}
	
	public void oto()
	{
		if (koukaon) {
			this.audio.clip = koukaon;
			this.audio.Play();
		}
	}
	public void oto2()
	{
		if (koukaon2) {
			this.audio.clip = koukaon2;
			this.audio.Play();
		}
	}
	
	// Use this for initialization
	public void Start () {
	// idou is static and keeps its value across scene loads, so resetting it here brings the
	// buttons back.
	idou =0;

	
	}
	
	// Update is called once per frame
	public void Update () {

		if (idou == 5) {
		// Moves down 0.2 per frame; from y 0 it passes -7.5 after 38 frames (-7.6), then idou
		// advances.
		if (this.transform.position.y > -8) {
			Vector3 positionLocal = this.transform.position;
									  positionLocal.y = this.transform.position.y - 0.2f;
									this.transform.position = positionLocal;
		}
			if (this.transform.position.y < -7.5f) {	
				idou = 6;			
			}
		}
		if (idou == 1) {
		if (this.transform.position.y > -8) {
			Vector3 positionLocal = this.transform.position;
									  positionLocal.y = this.transform.position.y - 0.2f;
									this.transform.position = positionLocal;
		}
			if (this.transform.position.y < -7.5f) {	
				idou = 2;			
			}
		
		}
	

	
	}


	void OnGUI ()
	{	
	GUI.skin = mainmenuSkin;
		if (idou == 0) {
	  if (GUI.Button (new Rect(0,0,100,100), "はじめから"))
	  {
		oto ();
		Application.LoadLevel (1);
	  }

		
	  if (GUI.Button (new Rect(0,105,100,100), "つづきから"))
	  {
		idou = 1;
		oto ();
	  }

	  if (GUI.Button (new Rect(0,210,100,100), "スコアアタック"))
	  {
		oto ();
		Application.LoadLevel (53);
	  }
	  if (gamen.mon > 49) {
	  if (GUI.Button (new Rect(0,310,100,100), "ＥＸステージ"))
	  {
		oto ();
		idou = 5;
		oto ();
	  }
	  }

	  
	  	if (GUI.Button (new Rect(0,510,100,100), "履歴を消去")) {
			oto ();
			tazuneru = 1;
		 }
		if ((tazuneru == 1) &&(GUI.Button (new Rect(110,510,100,100), "本当に消す？"))) {
			oto2 ();
			kieru ();
			tazuneru = 0;
			Application.LoadLevel (0);
		}
		}
	}

}

/*
 * Each frame, casts a ray from the mouse and stores the hit object in the static
 * selectedGameObject, which hotaru reads. With sss 1, keeps the object at or below ugoki.takasa -
 * 8. With sss 0, draws the stage label and the start, retry and quit buttons.
 */
using UnityEngine;

public class kage : MonoBehaviour {
	public Color newColor = new Color( 0.8f, 0.3f, 0.4f );

	public int sss;
	public int op;
	public AudioClip koukaon;
	public static int moji;
	public int moji3;
	public string moji2="1";
	public int data;
	public GUISkin mainmenuSkin;

	public static GameObject selectedGameObject;

	public virtual void oto () {
		if(koukaon){audio.clip = koukaon;audio.Play ();}
	}

	public virtual  void Start () {
		if(sss==1){
			Vector3 position = transform.position;
			// Starts a sss 1 object at y = -18.
			position.y=-18;
			transform.position = position;
		}
	}

	public virtual  void Update () {
		if(sss==1){
			if(transform.position.y>ugoki.takasa-8){
				Vector3 position = transform.position;
				position.y=ugoki.takasa-8;
				transform.position = position;
			}
		}
		var ray = new Ray();
		var hit = new RaycastHit();
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// Only colliders within 100 units are hit. A miss clears the selection.
		if(Physics.Raycast(ray,out hit,100))
			{
				selectedGameObject = hit.collider.gameObject;
			} else {
				selectedGameObject = null;
			}
		
	}

	public virtual  void OnGUI () {
		GUI.skin = mainmenuSkin;
		if(sss==0){
			omakegame01.hp=100;
			// Both checks run in order. With moji = 60, moji3 first becomes 59, then 60 - 53 = 7,
			// giving the extra-stage label 7. With moji = 5, the result is stage 4.
			if(moji3<51){ 
				moji3=moji-1; 
				moji2="ステージ "+moji3;
			}
			if(moji3>50){ 
				moji3=moji-53; 
				moji2="エクストラステージ "+moji3;
			}
			if(op==0){
				if(GUI.Button(new Rect(0,0,100,42),"スタート")){ 
					oto ();
					// Start sets ugoki.botan to 1; retry reloads level moji, and the third button
					// loads "op".
					ugoki.botan=1;
				}
				if(GUI.Button(new Rect(100,0,100,42),"リトライ")){ oto (); Application.LoadLevel(moji); }
				if(GUI.Button(new Rect(200,0,100,42),"おしまい")){ oto (); Application.LoadLevel("op"); }
				GUI.Label(new Rect(5,Screen.height-30,400,42),moji2);
			}
		}
		
	}

	public virtual void Main () {
	}
}

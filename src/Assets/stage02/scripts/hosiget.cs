/*
 * Grows a spinning copy from scale 0.5 and plays its sound at start. The copy is destroyed after
 * 21 frames. The object named "get" neither grows nor plays the sound.
 */
using UnityEngine;

public class hosiget : MonoBehaviour {
	public AudioClip koukaon;

	public int p;
	public hosiget () {
	}
	public virtual  void Start () {
		p=0;
		transform.localScale = new Vector3(0.5f,0.5f,0.5f);
		if(gameObject.name!="get"){
			if(koukaon){audio.clip = koukaon;audio.Play ();}
		}
	}

	public virtual  void Update () {
		if(gameObject.name!="get"){
			Vector3 scale = transform.localScale;
			scale.x=scale.x+0.02f;
			scale.y=scale.y+0.02f;
			scale.z=scale.z+0.02f;
			transform.localScale = scale;
			p=p+1;
		}
		transform.Rotate (0,0,12);
		// p passes 20 on the 21st frame, when the scale is 0.5 + 21 × 0.02 = 0.92.
		if(p>20){ 
			if(gameObject.name=="get"){ return; }
			Destroy (gameObject);
		}
	}

	public virtual void Main () {
	}
}

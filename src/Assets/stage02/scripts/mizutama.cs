/*
 * Grows a bubble from scale 0.1 by 0.003 per frame. A trigger contact or reaching scale 1.2 spawns
 * "buhin004" and destroys the bubble.
 */
using UnityEngine;

public class mizutama : MonoBehaviour {

	public AudioClip koukaon;	
	
	public int p;
	public mizutama () {
	}
	
	public virtual  void hukusei () {
		var prefab = GameObject.Find("buhin004");
				Instantiate(prefab,new Vector3(transform.position.x,transform.position.y,0),Quaternion.identity);
	}
	
	public virtual  void Start () {
		Quaternion rotation = transform.rotation;
		// Writes the quaternion's y component directly.
		rotation.y=180.0f;
		transform.rotation = rotation;
		transform.localScale = new Vector3(0.1f,0.1f,0.1f);
	}
	
	public virtual  void Update () {
		// Sound plays on the first Update after a contact. Then p counts up and passes 12 on the
		// 12th Update. Each new contact resets p to 1.
		if(p==1){
			if(koukaon){audio.clip = koukaon;audio.Play ();}		
			}
		if(p>0){ p=p+1; }
		if(p>12){ 
			hukusei ();
			Destroy(gameObject); 
			return;
		}
			
		Vector3 scale = transform.localScale;
		scale.x=scale.x+0.003f;
		scale.y=scale.y+0.003f;
		scale.z=scale.z+0.003f;
		transform.localScale = scale;
		// Reaching 1.2 takes about 367 frames from 0.1. "buhin003" is kept at full size.
		if(transform.localScale.x>1.2f){ 
			if(gameObject.name=="buhin003"){ return; }
			hukusei ();
			Destroy (gameObject);
		}
	}
	
	public virtual void OnTriggerEnter( Collider other ){
		p=1;
		}
	
	public virtual void Main () {
	}
}

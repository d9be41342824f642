/*
 * Shrinks the object from scale 1 by 0.1 per physics step and destroys it once x drops below 0.11.
 * "butukaru" never shrinks, and "buhin004" is never destroyed.
 */
using UnityEngine;

public class hosino : MonoBehaviour {
	public hosino () {
	}
	public virtual  void Start () {
		transform.localScale = new Vector3(1.0f,1.0f,1.0f);
	}

	public virtual  void FixedUpdate () {
		if(gameObject.name=="butukaru"){
		}else{
			Vector3 scale = transform.localScale;
			scale.x=scale.x-0.1f;
			scale.y=scale.y-0.1f;
			scale.z=scale.z-0.1f;
			transform.localScale = scale;
		}
		if(transform.localScale.x<0.11f){ 
			// mizutama clones "buhin004", so that object is never destroyed.
			if(gameObject.name=="buhin004"){ return; }
			Destroy (gameObject);
		}
	}
	
	public virtual void Main () {
	}
}

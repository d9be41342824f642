/*
 * Spins the object 8 degrees around z each physics step. While p is above zero, it also shrinks
 * each scale axis by 0.01 per step.
 */
using UnityEngine;

public class hosi : MonoBehaviour {
	public int p;
	public int toru;
	public hosi () {
	}
	public virtual  void Start () {
		p=0;
	}

	public virtual  void FixedUpdate () {
		transform.Rotate (0,0,8);
		if(p>0){
			Vector3 scale = transform.localScale;
			scale.x=scale.x-0.01f;
			scale.y=scale.y-0.01f;
			scale.z=scale.z-0.01f;
			transform.localScale = scale;
		}
	}
	
	public virtual void Main () {
	}
}

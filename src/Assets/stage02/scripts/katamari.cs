/*
 * Acts on contact with conveyor-like triggers. Staying in a beruto trigger pushes it +0.05 in x;
 * staying in a beruto2 trigger pushes it -0.05. Each push counts a step and spawns an "awa" copy
 * every 15th step. Entering a zoon01 trigger plays the sound.
 */
using UnityEngine;

public class katamari : MonoBehaviour {
	public float hankei;
	public int pp;
	public AudioClip koukaon;
	public katamari () {
		hankei=1;
		pp=1;
	}
	public virtual  void Start () {
		// hankei is half the y scale, so spawned copies appear at the bottom edge.
		hankei=transform.localScale.y/2;
	}

	public virtual  void Update () {
	}

	public virtual  void oto () {
		if(koukaon){audio.clip = koukaon;audio.Play ();}
	}
	public virtual  void hukusei () {
		pp=pp+1;
		// pp starts at 1, so the first copy appears on the 14th push, when pp reaches 15.
		if(pp%15==0){
			var prefab = GameObject.Find("awa");
			Instantiate(prefab,new Vector3(transform.position.x,transform.position.y-hankei,transform.position.z),Quaternion.identity);
		}
	}
	public virtual  void OnTriggerStay( Collider collider   ){
			
		if( collider.GetComponent(typeof(beruto))==null ){ 
		}else{
			Vector3 position = transform.position;
			position.x=position.x+0.05f;
			transform.position = position;
			hukusei();
		}
			
		if( collider.GetComponent(typeof(beruto2))==null ){ 
		}else{
			Vector3 position = transform.position;
			position.x=position.x-0.05f;
			transform.position = position;
			hukusei();
		}

		
	}
	
	public virtual  void OnTriggerEnter( Collider collider   ){
		if( collider.GetComponent(typeof(zoon01))==null ){ 
			return;
		}
		oto();
	}

	public virtual void Main () {
	}
}

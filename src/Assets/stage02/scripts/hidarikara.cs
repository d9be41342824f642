/*
 * Plays a sound and clones a scene object at this object's position when its trigger is entered. A
 * collider with kabe clones "mukikaeru2"; a collider with migikara clones "mukikaeru3".
 */
using UnityEngine;

public class hidarikara : MonoBehaviour {
	public AudioClip koukaon;

	/// <summary>
	/// Set to 1 for a kabe hit or 2 for a migikara hit, and reset to 0 after use. A collider
	/// carrying both components ends at 2.
	/// </summary>
	private int on;
	
	public hidarikara () {
	}

	public virtual  void hukusei() {
	// Uses the named scene object as the template for the copy.
	var prefab = GameObject.Find("mukikaeru2");
	Instantiate(prefab,new Vector3(transform.position.x,transform.position.y,transform.position.z),Quaternion.identity);
	
	}
	public virtual  void hukusei2() {
		var prefab = GameObject.Find("mukikaeru3");
		Instantiate(prefab,new Vector3(transform.position.x,transform.position.y,transform.position.z),Quaternion.identity);
		
	}
	public virtual  void OnTriggerEnter( Collider collider   ){
			
		if( collider.GetComponent(typeof(kabe))==null ){ 
		}else on=1; 
		if( collider.GetComponent(typeof(migikara))==null ){ 
		}else on=2; 
		if(on==1){
			if(koukaon){audio.clip = koukaon;audio.Play ();}
			hukusei();
			on=0;
		}
		if(on==2){
			if(koukaon){audio.clip = koukaon;audio.Play ();}
			hukusei2();
			on=0;
		}

	}
	
	public virtual void Main () {
	}
}

/*
 * Counts down tomosibi each physics step and destroys the object at zero, except "mukikaeru2".
 */
using UnityEngine;

public class migimuke : MonoBehaviour {
	public int tomosibi;
	
	public migimuke () {
		tomosibi=100;
	}
	public virtual  void Start () {
		tomosibi=20;
	}
	
	public virtual  void FixedUpdate () {
		tomosibi--;
		if(tomosibi<=0){ 
			// hidarikara clones "mukikaeru2", so that object is never destroyed.
			if(gameObject.name=="mukikaeru2"){ return; }
			Destroy (gameObject);
		}
	}
	
	public virtual void Main () {
	}
}

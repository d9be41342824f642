/*
 * Counts down tomosibi once per physics step and destroys the object when it reaches zero. The
 * object named "mukikaeru1" is kept.
 */
using UnityEngine;

public class hidarimuke : MonoBehaviour {
	public int tomosibi;

	public hidarimuke () {
	tomosibi=100;
	}
	public virtual  void Start () {
		// Start overrides the constructor's 100, so copies live for 20 physics steps.
		tomosibi=20;
	}

	public virtual  void FixedUpdate () {
		tomosibi--;
		if(tomosibi<=0){ 
			// migikara clones "mukikaeru1", so that object is never destroyed.
			if(gameObject.name=="mukikaeru1"){ return; }
			Destroy (gameObject);
		}
	}

	public virtual void Main () {
	}
}

/*
 * Counts Update calls and destroys the object after 201 frames, so its lifetime depends on frame
 * rate. "inku" is kept.
 */
using UnityEngine;

public class kesigomu : MonoBehaviour {
	int jikan;
	public kesigomu () {
	}
	public virtual  void Start () {
		jikan=0;
	}

	public virtual  void Update () {
		jikan=jikan+1;
		if(jikan>200){
			if(gameObject.name=="inku"){ return; }
			Destroy(gameObject);
		}
	}

	public virtual void Main () {
	}
}

/*
 * Bobs the object vertically by 0.004 per frame. Direction flips every 21 frames, so each leg
 * covers about 0.084 units.
 */
using UnityEngine;


public class mimi : MonoBehaviour {
	public int muki;
	public int p;
	public mimi () {
	}
	public virtual  void Start () {
	}

	public virtual  void Update () {
		p=p+1;
		if(p>20){
			p=0;
			if(muki==0){ muki=1; }
			else{ muki=0; }
		}
		if(muki==0){
			Vector3 position = transform.position;
			position.y-=0.004f;
			transform.position = position;
		}
		if(muki==1){
			Vector3 position = transform.position;
			position.y+=0.004f;
			transform.position = position;
		}

	}

	public virtual void Main () {
	}
}

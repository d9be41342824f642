/*
 * Scrolls the object along local x by 0.002 per frame, rightward when muki is 0 and leftward when
 * muki is 1; any other muki leaves it still.
 */
using UnityEngine;

public class tunami : MonoBehaviour {

	public int muki;

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		Vector3 pos;
		if(muki == 0){
		pos = transform.localPosition;
		pos.x+=0.002f;
		transform.localPosition = pos;
			// Past 0.4 it jumps back to -0.4, so the motion loops.
			if(transform.localPosition.x > 0.4f){

				pos = transform.localPosition;
				pos.x = -0.4f;
				transform.localPosition = pos;
			}
		}
		if(muki == 1){
			pos = transform.localPosition;
			pos.x-=0.002f;
			transform.localPosition = pos;
			if(transform.localPosition.x < -0.4f){
				
				pos = transform.localPosition;
				pos.x = 0.4f;
				transform.localPosition = pos;
			}
		}
	}
}

/*
 * Removes itself, with an optional sound, when any collider carrying p_Status enters its trigger.
 */
using UnityEngine;

public class toge : MonoBehaviour {
	public AudioClip koukaon;//効果音
int kazoe;
bool butukaru;


	void Update () {


		
	}


	void OnTriggerEnter(Collider collider){
		p_Status to =collider.GetComponent<p_Status>();
		
		if(to==null){
			return;
		}
		if(butukaru==true){return;}
		
		if(kazoe==0){kazoe=1;}
		
		if(koukaon){ //効果音
			// The clip plays detached from this object, so it outlives the Destroy below.
			AudioSource.PlayClipAtPoint(koukaon, transform.position);
		}//効果音
		
		Destroy(gameObject);
		butukaru=true;
		
	}
		
}

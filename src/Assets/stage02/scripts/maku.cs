/*
 * Fades the alpha by 0.01 per frame. It fades out while arasuji.kaimaku is 1 and fades in while it
 * is 2, clamped to 0 and 1. A full fade takes 100 frames.
 */
using UnityEngine;

public class maku : MonoBehaviour {
	public float iro;
	
	public maku () {
		iro=1;
	}
	public virtual  void Start () {
		iro=1.0f;
	}

	public virtual  void Update () {
		if(arasuji.kaimaku==1){
			iro=iro-0.01f;
			if(iro<=0){ iro=0; }
		}
		if(arasuji.kaimaku==2){
			iro=iro+0.01f;
			if(iro>=1){ iro=1; }
		}
		
		renderer.material.color = new Color (1.0f,1.0f,1.0f,iro);
		}

	public virtual void Main () {
	}
}

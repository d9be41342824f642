using UnityEngine;

public class tesu : MonoBehaviour {
public Material mate_no01;
public Material mate_no02;
public int p;
	
	
	// Update is called once per frame
	void Update () {
		
			// Swaps material every 20 frames; the counter wraps at 40.
			p+=1;if(p==20){renderer.material=mate_no01;}
			if(p==40){renderer.material=mate_no02;}
			if(p==40){p=0;}
		
		
	}
}

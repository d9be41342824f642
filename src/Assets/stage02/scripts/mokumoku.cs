/*
 * Cycles the material through four choices. The delay between switches is random, between 5 and 29
 * frames.
 */
using UnityEngine;

public class mokumoku : MonoBehaviour {
public int p;
public int pp;
public int ppp;
	public Material mate_no01;
	public Material mate_no02;
	public Material mate_no03;
	public Material mate_no04;
	public mokumoku () {
	ppp=10;
	}
	public virtual  void Start () {
	}

	public virtual  void Update () {
	pp=pp+1;
	if(pp>ppp){
	pp=0;
	// The ifs run top-down, so 3 becomes 4 and then 0 in one pass, giving the cycle 0,1,2,3,0.
	if(p==3){ p=4;	}
	if(p==2){ p=3;	}
	if(p==1){ p=2;	}
	if(p==0){ p=1;	}
	if(p==4){ p=0;	}
	ppp=Random.Range(5,30);
	}
	if(p==0) renderer.material=mate_no01;
	if(p==1) renderer.material=mate_no02;
	if(p==2) renderer.material=mate_no03;
	if(p==3) renderer.material=mate_no04;
	}

	public virtual void Main () {
	}
}

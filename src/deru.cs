/*
 * Each frame pp counts up; once it passes aida, a copy of the object named tamago spawns here with
 * a random x offset between -0.5 and 0.5, until kazu copies are made.
 */
using UnityEngine;
[System.Serializable]
public class deru : MonoBehaviour {

	int pp=10;
	float  bure=10;
	public float aida=10;
	public float kazu=10;
	
	public void hukusei()
	{
		GameObject a = GameObject.Find ("tamago");
        bure = Random.Range (-0.5f, 0.5f);
		Instantiate (a, new Vector3 (this.transform.position.x + bure, this.transform.position.y, this.transform.position.z), Quaternion.identity);
		
	}
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		
		pp = pp+1;
		if ((pp > aida) && (kazu > 0)) {
		hukusei ();
		pp = 0;
			kazu-=1;
		}
	
	}


}

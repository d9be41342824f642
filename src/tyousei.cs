using UnityEngine;

public class tyousei : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	        float picz = 0;
     // Sets local z to zero once; x and y are kept.
     Vector3 pos = transform.localPosition;
     pos.z = picz;
     transform.localPosition = pos;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}

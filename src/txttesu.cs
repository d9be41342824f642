/*
 * At start, replaces ppp's default "1" with the text of a copy of the kiokuhako asset loaded from
 * Resources.
 */
using UnityEngine;

public class txttesu : MonoBehaviour {

	public string ppp = "1";
	
	// Use this for initialization
	public virtual void Start () {
		TextAsset pppHako =  (TextAsset)Instantiate(Resources.Load("kiokuhako", typeof(TextAsset)));
		ppp = pppHako.text;
	}
	
}

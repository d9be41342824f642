/*
 * Has empty callbacks; the hidarikara and migikara triggers look for it on colliders.
 */
using UnityEngine;

public class kabe : MonoBehaviour {
	public kabe () {
	}
	public virtual  void Start () {
	
	}

	public virtual  void Update () {

	}

	public virtual void Main () {
	}
}

/*
 * Spins the object 0.5 degrees around z every frame.
 */
using UnityEngine;

public class mawaru : MonoBehaviour {
	public mawaru () {
	}
	public virtual  void Start () {
					
	}

	public virtual  void Update () {
		transform.Rotate (0,0,0.5f);
	}

	public virtual void Main () {
	}
}

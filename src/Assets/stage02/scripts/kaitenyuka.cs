/*
 * Rotates the object around z by the mouse scroll-wheel axis each physics step.
 */
using UnityEngine;

public class kaitenyuka : MonoBehaviour {
public float a;

	public kaitenyuka () {
	}
	public virtual  void FixedUpdate () {
		a = Input.GetAxis("Mouse ScrollWheel");
		transform.Rotate (0,0,a);
	}

	public virtual void Main () {
	}
}

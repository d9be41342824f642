/*
 * Moves the object to follow the mouse each frame. The mouse is converted to a world point 10
 * units in front of the camera, px and py are added as offsets, and z stays unchanged.
 */
using UnityEngine;

public class mausutuiseki : MonoBehaviour {
	public float mx;
	public float my;
	public float px;
	public float py;
	public mausutuiseki () {
	}
	public virtual  void Start () {
		
	}

	public virtual  void Update () {
		mx=Input.mousePosition.x;
		my=Input.mousePosition.y;
		Vector3 pos = Camera.main.WorldToScreenPoint(transform.position);
		// The z of 10 is the distance from the camera used for the conversion.
		Vector3 pos2 = new Vector3( mx, my, 10.0f );
		Vector2 pos3 = Camera.main.ScreenToWorldPoint( pos2 ) ;
		Vector3 position = transform.position;
		position.x = pos3.x + px;
		position.y = pos3.y + py;
		transform.position = position;

	}

	public virtual void Main () {
	}
}

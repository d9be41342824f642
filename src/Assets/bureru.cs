/*
 * Turns the object 1 degree about its X axis every frame.
 */
using UnityEngine;

public class bureru : MonoBehaviour
{
	public bureru ()
	{
	}

	public new virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		this.transform.Rotate (1, 0, 0);
	}

	public virtual void Main ()
	{
	}
}

/*
 * An empty MonoBehaviour; its Start, Update and Main do nothing.
 */
using UnityEngine;

public class beruto : MonoBehaviour
{
	public beruto ()
	{
	}

	public new virtual void Start ()
	{
	}

	public virtual void Update ()
	{
	}

	public virtual void Main ()
	{
	}
}

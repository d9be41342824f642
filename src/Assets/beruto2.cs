/*
 * An empty MonoBehaviour; its Start, Update and Main do nothing.
 */
using UnityEngine;

public class beruto2 : MonoBehaviour
{
	public beruto2 ()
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

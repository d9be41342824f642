/*
 * Tracks recent trigger contact through the shared static kx. Any trigger stay by a collider
 * without an onoff component resets it to 12, and Update lowers it each frame. Entering any
 * trigger plays koukaon2.
 */
using UnityEngine;

public class asimoto : MonoBehaviour
{
	public AudioClip koukaon2;
	[System.NonSerialized ()]
	public static int kx;

	public asimoto ()
	{
	}

	public virtual void oto2 ()
	{
		if (koukaon2) {
			this.audio.clip = koukaon2;
			this.audio.Play ();
		}
	}

	public new virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		asimoto.kx--;
	}

	public virtual void OnTriggerStay (Collider collider)
	{
		var com = collider.GetComponent (typeof(onoff)) as onoff;
		if (com != null)
			return;
		asimoto.kx = 12;
	}

	public virtual void OnTriggerEnter (Collider collider)
	{
		this.oto2 ();
	}

	public virtual void Main ()
	{
	}
}

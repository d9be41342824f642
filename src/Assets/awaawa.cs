/*
 * Spins the object 20 degrees a frame and sets its scale to 4 at start. Any copy not named exactly
 * awa, such as an Instantiate clone, plays koukaon on start and destroys itself after 51 frames.
 */
using UnityEngine;

public class awaawa : MonoBehaviour
{
	public AudioClip koukaon;
	public int p;

	public awaawa ()
	{
	}

	public virtual void oto ()
	{
		if (koukaon) {
			this.audio.clip = this.koukaon;
			this.audio.Play ();
		}
	}

	public new virtual void Start ()
	{
		var scale = this.transform.localScale;
		scale.x = 4;
		scale.y = 4;
		scale.z = 4;
		this.transform.localScale = scale;
		this.p = 0;
		if ((this.gameObject.name != "awa"))
			this.oto ();
	}

	public virtual void Update ()
	{
		this.transform.Rotate (0, 0, 20);
		this.p++;
		if ((this.gameObject.name != "awa") && (this.p > 50))
			UnityEngine.Object.Destroy (this.gameObject);
	}

	public virtual void Main ()
	{
	}
}

/*
 * Makes an object that bobs and pulses: its y position reverses every 5 frames, and its scale
 * shrinks or grows by 0.01 per frame, switching about every 21 frames. When a collider carrying
 * sugata stays in its trigger while omakegame01.hp is positive, it adds 1 to omakegame01.ten and
 * 10 to hp. It then clones the scene object get at its position and destroys itself.
 */
using UnityEngine;

public class buru : MonoBehaviour
{
	public int muki;
	public int muki2;
	public int p;
	public int pp;
	public int ppp;

	public buru ()
	{
	}

	public virtual void hukusei ()
	{
		// Needs an active scene object named get, because GameObject.Find returns null otherwise.
		var prefab = GameObject.Find ("get");
		Instantiate (prefab, new Vector3 (this.transform.position.x, this.transform.position.y, 0), Quaternion.identity);
	}

	public new virtual void Start ()
	{
		this.ppp = 0;
	}

	public virtual void Update ()
	{
		this.p++;
		if ((this.p > 20)) {
			this.p = 0;
			if ((this.muki == 0))
				this.muki = 1;
			else
				this.muki = 0;
		}
		this.pp++;
		if ((this.pp > 4)) {
			this.pp = 0;
			if ((this.muki2 == 0))
				this.muki2 = 1;
			else
				this.muki2 = 0;
		}
		if ((this.muki2 == 0)) {
			var pos = this.transform.position;
			pos.y = this.transform.position.y + 0.01f;
			this.transform.position = pos;
		}
		if ((this.muki2 == 1)) {
			var pos = this.transform.position;
			pos.y = this.transform.position.y - 0.01f;
			this.transform.position = pos;
		}
		// With equal runs each way, the shrink and the growth roughly cancel, so the scale hovers
		// around its starting value.
		if ((this.muki == 0)) {
			var scale = this.transform.localScale;
			scale.x = this.transform.localScale.x - 0.01f;
			scale.y = this.transform.localScale.y - 0.01f;
			scale.z = this.transform.localScale.z - 0.01f;
			this.transform.localScale = scale;
		} else {
			var scale = this.transform.localScale;
			scale.x = this.transform.localScale.x + 0.01f;
			scale.y = this.transform.localScale.y + 0.01f;
			scale.z = this.transform.localScale.z + 0.01f;
			this.transform.localScale = scale;
		}
	}

	public virtual void OnTriggerStay (Collider collider)
	{
		var com = collider.GetComponent (typeof(sugata)) as sugata;
		if (com == null)
			return;
		// The hp check gates both the reward and the destroy, so at hp 0 or below the object stays
		// and keeps being checked.
		if ((omakegame01.hp > 0)) {
			omakegame01.ten++;
			omakegame01.hp += 10;
			this.hukusei ();
			UnityEngine.Object.Destroy (this.gameObject);
		}
	}

	public virtual void Main ()
	{
	}
}

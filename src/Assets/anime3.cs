/*
 * Makes a clickable object that idles through a randomly timed frame loop and shows hover
 * materials while it is kage.selectedGameObject. On a click it plays bgm, clones the scene object
 * buhin002 at its position, and swells by 0.5. It shrinks back by 0.1 per step while its scale is
 * above 8. Update catches the click, and FixedUpdate consumes it.
 */
using UnityEngine;

public class anime3 : MonoBehaviour
{
	public Material mate_no01;
	public Material mate_no02;
	public Material mate_no03;
	public Material mate_no04;
	public Material mate_no05;
	public Material mate_no06;
	public Material mate_no07;
	public AudioClip bgm;
	public int p;
	public int pp;
	public int ppp;
	/// <summary>
	/// Counts up from 1 after a click and returns to 0 once past 30; while it is nonzero, mate_no07
	/// shows.
	/// </summary>
	public int osita;
	/// <summary>
	/// Hover level: it gains a net 1 per step while selected, settles at 20 or 21, and drains by 1
	/// per step afterwards.
	/// </summary>
	public int sawaru;
	private bool osareta; //押されたか、次の FixedUpdate まで

	public anime3 ()
	{
		this.ppp = 10;
	}

	public virtual void hukusei ()
	{
		// Needs an active object named buhin002 in the scene, because GameObject.Find returns null
		// otherwise.
		var prefab = GameObject.Find ("buhin002");
		Instantiate (prefab, new Vector3 (this.transform.position.x, this.transform.position.y, 0), Quaternion.identity);
		var scale = this.transform.localScale;
		scale.x = this.transform.localScale.x + 0.5f;
		scale.y = this.transform.localScale.y + 0.5f;
		scale.z = this.transform.localScale.z + 0.5f;
		this.transform.localScale = scale;
	}

	public new virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		if (Input.GetMouseButtonDown (0))
			this.osareta = true;
	}

	public virtual void FixedUpdate ()
	{
		if ((this.transform.localScale.x > 8)) {
			var scale = this.transform.localScale;
			scale.x = this.transform.localScale.x - 0.1f;
			scale.y = this.transform.localScale.y - 0.1f;
			scale.z = this.transform.localScale.z - 0.1f;
			this.transform.localScale = scale;
		}
		if ((this.sawaru > 0))
			this.sawaru--;
		if ((this.osita > 0))
			this.osita++;
		if ((this.osita > 30))
			this.osita = 0;
		if ((this.gameObject == kage.selectedGameObject)) {
			if ((this.sawaru < 20))
				this.sawaru += 2;
			if (this.osareta) {
				this.audio.clip = this.bgm;
				this.audio.Play ();
				this.hukusei ();
				this.osita = 1;
			}
		}
		// Cleared every step, so a click is used once, or dropped if the object is not selected at
		// that moment.
		this.osareta = false;
		this.pp++;
		if ((this.pp > this.ppp)) {
			this.pp = 0;
			// Checks run downward so each value moves one step; 6 becomes 7 and then 0 in the same
			// pass. The cycle is 0 to 6, and frames 4 to 6 keep mate_no04.
			if ((this.p == 6))
				this.p = 7;
			if ((this.p == 5))
				this.p = 6;
			if ((this.p == 4))
				this.p = 5;
			if ((this.p == 3))
				this.p = 4;
			if ((this.p == 2))
				this.p = 3;
			if ((this.p == 1))
				this.p = 2;
			if ((this.p == 0))
				this.p = 1;
			if ((this.p == 7))
				this.p = 0;
			// Integer Range excludes its upper bound, so each frame holds for 6 to 30 steps.
			this.ppp = Random.Range (5, 30);
		}
		if ((this.sawaru == 0)) {
			if ((this.p == 0))
				this.renderer.material = this.mate_no01;
			if ((this.p == 1))
				this.renderer.material = this.mate_no02;
			if ((this.p == 2))
				this.renderer.material = this.mate_no03;
			if ((this.p == 3))
				this.renderer.material = this.mate_no04;
		}
		// Later lines win: a click overrides hover, and strong hover overrides light hover.
		if ((this.sawaru > 0))
			this.renderer.material = this.mate_no05;
		if ((this.sawaru > 18))
			this.renderer.material = this.mate_no06;
		if ((this.osita > 0))
			this.renderer.material = this.mate_no07;
	}

	public virtual void Main ()
	{
	}
}

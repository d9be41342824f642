/*
 * Runs a press-triggered show on one object, driven by the state value osu in FixedUpdate. While
 * idle, the object sits at z -10 and cycles seven materials. When it is kage.selectedGameObject
 * and the left button is held, it shrinks to nothing, reveals its child coa, grows to scale 3, and
 * steps through timed stages with a sound at each. It then hides coa and returns to idle.
 */
using UnityEngine;

public class anime2 : MonoBehaviour
{
	public AudioClip koukaon;
	public AudioClip koukaon2;
	public Material mate_no01;
	public Material mate_no02;
	public Material mate_no03;
	public Material mate_no04;
	public Material mate_no05;
	public Material mate_no06;
	public Material mate_no07;
	public Material mate_no08;
	public Material mate_no09;
	public Material mate_no10;
	public Material mate_no11;
	public Material mate_no12;
	public Material mate_no13;
	public Material mate_no14;
	/// <summary>
	/// State: 0 idle, 1 shrinking, 2 growing, 3 to 9 timed stages.
	/// </summary>
	public int osu;
	/// <summary>
	/// Pending sound: 1 plays koukaon and 2 plays koukaon2; it is cleared in the same call that
	/// plays it.
	/// </summary>
	public int oto;
	public int p;
	public int pp;
	public int ppp;
	public int kazoe;

	public anime2 ()
	{
		this.ppp = 10;
	}

	/// <summary>
	/// Both on and off need a direct child named coa, because Transform.Find returns null otherwise
	/// and the .gameObject access throws.
	/// </summary>
	public virtual void on ()
	{
		var go = this.transform.Find ("coa").gameObject;
		go.SetActiveRecursively (true);
	}

	public virtual void off ()
	{
		var go = this.transform.Find ("coa").gameObject;
		go.SetActiveRecursively (false);
	}

	public new virtual void Start ()
	{
		this.off ();
	}

	public virtual void FixedUpdate ()
	{
		// Idle objects sit at z -10, and every other state sits at z 0.
		if ((this.osu == 0)) {
			var pos = this.transform.position;
			pos.z = -10;
			this.transform.position = pos;
		}
		if ((this.osu != 0)) {
			var pos = this.transform.position;
			pos.z = 0;
			this.transform.position = pos;
		}

// on off
		if ((this.osu == 1)) {
			// Takes 0.2 off each axis per step; the test below fires on the step the x scale falls
			// under 0.1.
			if ((this.transform.localScale.x > 0.1f)) {
				var scale = this.transform.localScale;
				scale.x = this.transform.localScale.x - 0.2f;
				scale.y = this.transform.localScale.y - 0.2f;
				scale.z = this.transform.localScale.z - 0.2f;
				this.transform.localScale = scale;
			}
			if ((this.transform.localScale.x < 0.1f)) {
				this.on ();
				this.osu = 2;
				this.oto = 2;
			}
		}
		// Runs in the same call as the switch to 2, so growth starts at once; the scale is clamped
		// to exactly 3 once it reaches or passes 3.
		if ((this.osu == 2))
			if ((this.transform.localScale.x < 3)) {
				var scale = this.transform.localScale;
				scale.x = this.transform.localScale.x + 0.2f;
				scale.y = this.transform.localScale.y + 0.2f;
				scale.z = this.transform.localScale.z + 0.2f;
				this.transform.localScale = scale;
			} else {
				var scale = this.transform.localScale;
				scale.x = 3;
				scale.y = 3;
				scale.z = 3;
				this.transform.localScale = scale;
				this.osu = 3;
				this.oto = 1;
				this.kazoe = 0;
			}
		// Counting comes before the stage checks, so stages 3 to 7 last about 41 steps each and
		// stages 8 and 9 about 11.
		if ((this.osu == 3))
			this.kazoe++;
		if ((this.osu == 4))
			this.kazoe++;
		if ((this.osu == 5))
			this.kazoe++;
		if ((this.osu == 6))
			this.kazoe++;
		if ((this.osu == 7))
			this.kazoe++;
		if ((this.osu == 8))
			this.kazoe++;
		if ((this.osu == 9))
			this.kazoe++;
		if (((this.osu == 3) && (this.kazoe > 40))) {
			this.kazoe = 0;
			this.osu = 4;
			this.oto = 1;
		}
		if (((this.osu == 4) && (this.kazoe > 40))) {
			this.kazoe = 0;
			this.osu = 5;
			this.oto = 1;
		}
		if (((this.osu == 5) && (this.kazoe > 40))) {
			this.kazoe = 0;
			this.osu = 6;
			this.oto = 1;
		}
		if (((this.osu == 6) && (this.kazoe > 40))) {
			this.kazoe = 0;
			this.osu = 7;
			this.oto = 1;
		}
		if (((this.osu == 7) && (this.kazoe > 40))) {
			this.kazoe = 0;
			this.osu = 8;
			this.oto = 1;
		}
		if (((this.osu == 8) && (this.kazoe > 10))) {
			this.kazoe = 0;
			this.osu = 9;
		}
		// The return to 0 plays koukaon2 and hides coa, which ends the show.
		if (((this.osu == 9) && (this.kazoe > 10))) {
			this.kazoe = 0;
			this.osu = 0;
			this.oto = 2;
			this.off ();
		}
		if ((this.oto == 1)) {
			if (koukaon) {
				this.audio.clip = koukaon;
				this.audio.Play ();
			}
			this.oto = 0;
		}
		if ((this.oto == 2)) {
			if (koukaon2) {
				this.audio.clip = koukaon2;
				this.audio.Play ();
			}
			this.oto = 0;
		}
		// Only an idle object reacts, and holding the left button starts the shrink;
		// kage.selectedGameObject is read here but never set.
		if ((this.gameObject == kage.selectedGameObject)) {
			if ((this.osu == 0))
				this.renderer.material.color = new Color (0.1f, 0.1f, 0.1f, 0.1f);
			if (Input.GetMouseButton (0) && (this.osu == 0)) {
				this.osu = 1;
			}
		}
		// Idle animation clock: p advances every 21 steps and wraps from 6 to 0.
		this.pp++;
		if ((this.pp > 20)) {
			this.p++;
			this.pp = 0;
			if ((this.p > 6))
				this.p = 0;
		}

// anime
		if ((this.osu == 0)) {
			if ((this.p == 0))
				this.renderer.material = this.mate_no01;
			if ((this.p == 1))
				this.renderer.material = this.mate_no02;
			if ((this.p == 2))
				this.renderer.material = this.mate_no03;
			if ((this.p == 3))
				this.renderer.material = this.mate_no04;
			if ((this.p == 4))
				this.renderer.material = this.mate_no05;
			if ((this.p == 5))
				this.renderer.material = this.mate_no06;
			if ((this.p == 6))
				this.renderer.material = this.mate_no07;
		}
		// State 1 keeps whatever material was showing, and states 8 and 9 share the last one.
		if ((this.osu == 2))
			this.renderer.material = this.mate_no08;
		if ((this.osu == 3))
			this.renderer.material = this.mate_no09;
		if ((this.osu == 4))
			this.renderer.material = this.mate_no10;
		if ((this.osu == 5))
			this.renderer.material = this.mate_no11;
		if ((this.osu == 6))
			this.renderer.material = this.mate_no12;
		if ((this.osu == 7))
			this.renderer.material = this.mate_no13;
		if ((this.osu == 8))
			this.renderer.material = this.mate_no14;
		if ((this.osu == 9))
			this.renderer.material = this.mate_no14;
	}

	public virtual void Main ()
	{
	}
}

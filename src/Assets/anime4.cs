/*
 * Drifts the object sideways by 0.006 units per fixed step and reverses direction every 81 steps.
 * At the same time it loops four frames, using materials 01, 02, 03 and 02, at random intervals.
 */
using UnityEngine;

public class anime4 : MonoBehaviour
{
	public Material mate_no01;
	public Material mate_no02;
	public Material mate_no03;
	public int p;
	public int pp;
	public int ppp;
	public int pppp;
	public int muki;

	public anime4 ()
	{
		this.ppp = 10;
	}

	public virtual void FixedUpdate ()
	{
		this.pppp++;
		if ((this.pppp > 80)) {
			if ((this.muki == 0))
				this.muki = 1;
			else
				this.muki = 0;
			this.pppp = 0;
		}
		if ((this.muki == 0)) {
			var pos = this.transform.position;
			pos.x = this.transform.position.x + 0.006f;
			this.transform.position = pos;
		}
		if ((this.muki == 1)) {
			var pos = this.transform.position;
			pos.x = this.transform.position.x - 0.006f;
			this.transform.position = pos;
		}
		this.pp++;
		if ((this.pp > this.ppp)) {
			this.pp = 0;
			// Checks run downward so p moves one step per pass; 3 goes to 4 and then wraps to 0 at
			// once.
			if ((this.p == 3))
				this.p = 4;
			if ((this.p == 2))
				this.p = 3;
			if ((this.p == 1))
				this.p = 2;
			if ((this.p == 0))
				this.p = 1;
			if ((this.p == 4))
				this.p = 0;
			// Integer Range excludes 35, so each frame holds for 21 to 35 steps.
			this.ppp = Random.Range (20, 35);
		}
		if ((this.p == 0))
			this.renderer.material = this.mate_no01;
		if ((this.p == 1))
			this.renderer.material = this.mate_no02;
		if ((this.p == 2))
			this.renderer.material = this.mate_no03;
		if ((this.p == 3))
			this.renderer.material = this.mate_no02;
	}

	public virtual void Main ()
	{
	}
}

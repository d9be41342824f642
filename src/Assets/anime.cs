/*
 * Swaps the renderer's material on fixed-step timers to play two frame animations. While pp is 0,
 * an idle loop shows materials 01 to 04. Once the shared static bamen becomes 1, pp latches to 1
 * and a scripted sequence runs through 05 to 18, then repeats its tail from step 9 for good. Each
 * sequence advances at most one step per call.
 */
using UnityEngine;

public class anime : MonoBehaviour
{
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
	public Material mate_no15;
	public Material mate_no16;
	public Material mate_no17;
	public Material mate_no18;
	[System.NonSerialized ()]
	public static int bamen;
	public  int p;
	/// <summary>
	/// Mode: the idle loop runs only at 0 and the scripted sequence only at 1, so the constructor's
	/// 60 animates nothing until bamen is 1, unless the serialized value differs.
	/// </summary>
	public int pp;
	/// <summary>
	/// Step index, 0 to 17, of the scripted sequence; pppp counts the steps within each one.
	/// </summary>
	public int ppp;
	public int pppp;
	public  int kakudo;
	public int jikan;

	public anime ()
	{
		this.pp = 60;
	}

	public  new virtual void Start ()
	{
		anime.bamen = 0;
	}

	public virtual void FixedUpdate ()
	{
		this.jikan++;
		if ((this.pp == 0)) {
			// Holds use strict > tests counted from 0, so frame 0 lasts 61 steps and frames 1 to 3
			// last six each; zeroing jikan on each change stops the later checks from firing in
			// the same call.
			if ((this.p == 0) && (this.jikan > 60)) {
				this.jikan = 0;
				this.p = 1;
			}
			if ((this.p == 1) && (this.jikan > 5)) {
				this.jikan = 0;
				this.p = 2;
			}
			if ((this.p == 2) && (this.jikan > 5)) {
				this.jikan = 0;
				this.p = 3;
			}
			if ((this.p == 3) && (this.jikan > 5)) {
				this.jikan = 0;
				this.p = 0;
			}
			if ((this.p == 0))
				this.renderer.material = this.mate_no01;
			if ((this.p == 1))
				this.renderer.material = this.mate_no02;
			if ((this.p == 2))
				this.renderer.material = this.mate_no03;
			if ((this.p == 3))
				this.renderer.material = this.mate_no04;
		}
		// Rechecked on every call, and nothing here clears pp, so the sequence keeps running once
		// bamen has been 1.
		if ((anime.bamen == 1))
			this.pp = 1;
		if ((this.pp == 1)) {
			this.pppp++;
			// The material changes only on a transition, so the previous one stays for the first
			// 21 steps.
			if ((this.ppp == 0) && (this.pppp > 20)) {
				this.pppp = 0;
				this.ppp = 1;
				this.renderer.material = this.mate_no05;
			}
			if ((this.ppp == 1) && (this.pppp > 10)) {
				this.pppp = 0;
				this.ppp = 2;
				this.renderer.material = this.mate_no06;
			}
			if ((this.ppp == 2) && (this.pppp > 10)) {
				this.pppp = 0;
				this.ppp = 3;
				this.renderer.material = this.mate_no07;
			}
			if ((this.ppp == 3) && (this.pppp > 10)) {
				this.pppp = 0;
				this.ppp = 4;
				this.renderer.material = this.mate_no08;
			}
			if ((this.ppp == 4) && (this.pppp > 10)) {
				this.pppp = 0;
				this.ppp = 5;
				this.renderer.material = this.mate_no09;
			}
			if ((this.ppp == 5) && (this.pppp > 20)) {
				this.pppp = 0;
				this.ppp = 6;
				this.renderer.material = this.mate_no10;
			}
			if ((this.ppp == 6) && (this.pppp > 10)) {
				this.pppp = 0;
				this.ppp = 7;
				this.renderer.material = this.mate_no11;
			}
			if ((this.ppp == 7) && (this.pppp > 10)) {
				this.pppp = 0;
				this.ppp = 8;
				this.renderer.material = this.mate_no12;
			}
			if ((this.ppp == 8) && (this.pppp > 10)) {
				this.pppp = 0;
				this.ppp = 9;
				this.renderer.material = this.mate_no13;
			}
			if ((this.ppp == 9) && (this.pppp > 5)) {
				this.pppp = 0;
				this.ppp = 10;
				this.renderer.material = this.mate_no14;
			}
			if ((this.ppp == 10) && (this.pppp > 5)) {
				this.pppp = 0;
				this.ppp = 11;
				this.renderer.material = this.mate_no15;
			}
			if ((this.ppp == 11) && (this.pppp > 70)) {
				this.pppp = 0;
				this.ppp = 12;
				this.renderer.material = this.mate_no14;
			}
			if ((this.ppp == 12) && (this.pppp > 10)) {
				this.pppp = 0;
				this.ppp = 13;
				this.renderer.material = this.mate_no15;
			}
			if ((this.ppp == 13) && (this.pppp > 5)) {
				this.pppp = 0;
				this.ppp = 14;
				this.renderer.material = this.mate_no16;
			}
			if ((this.ppp == 14) && (this.pppp > 5)) {
				this.pppp = 0;
				this.ppp = 15;
				this.renderer.material = this.mate_no17;
			}
			if ((this.ppp == 15) && (this.pppp > 5)) {
				this.pppp = 0;
				this.ppp = 16;
				this.renderer.material = this.mate_no18;
			}
			if ((this.ppp == 16) && (this.pppp > 5)) {
				this.pppp = 0;
				this.ppp = 17;
				this.renderer.material = this.mate_no17;
			}
			// Jumping back to 9 loops steps 9 to 17 forever, showing materials 14, 15, 14, 15, 16,
			// 17, 18, 17, 15 in turn; the longest hold, 71 steps, follows step 11.
			if ((this.ppp == 17) && (this.pppp > 15)) {
				this.pppp = 0;
				this.ppp = 9;
				this.renderer.material = this.mate_no15;
			}
			
		}
	}

	public virtual void Main ()
	{
	}
}

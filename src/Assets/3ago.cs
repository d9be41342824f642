/*
 * Rocks the object about Z: every zure+1 frames a phase steps from 0 to 4, and the object turns 2
 * degrees a frame in phase 0 and back again in phase 2.
 */
using UnityEngine;

public class agokannsetu : MonoBehaviour
{
	public int muki;
	public int p;
	public int zure;

	public agokannsetu ()
	{
		this.zure = 10;
	}

	public virtual void Update ()
	{
		this.p++;
		if ((this.p > this.zure)) {
			if ((this.muki == 4))
				this.muki = 5;
			if ((this.muki == 3))
				this.muki = 4;
			if ((this.muki == 2))
				this.muki = 3;
			if ((this.muki == 1))
				this.muki = 2;
			if ((this.muki == 0))
				this.muki = 1;
			// Tested last, so a 4 raised to 5 above wraps to 0 in the same pass.
			if ((this.muki == 5))
				this.muki = 0;
			this.p = 0;
		}
		if ((this.muki == 0))
			this.transform.Rotate (0, 0, 2);
		if ((this.muki == 2))
			this.transform.Rotate (0, 0, -2);
	}

	public virtual void Main ()
	{
	}
}

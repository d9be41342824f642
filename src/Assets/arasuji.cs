/*
 * Plays a timed caption sequence on fixed steps. Four lines appear 100 steps apart, each with
 * koukaon, and all vanish at step 580; at step 600 the scene with build index 2 loads. The static
 * kaimaku is written only here, set to 1 at step 40 and to 2 at step 450.
 */
using UnityEngine;

public class arasuji : MonoBehaviour
{
	public GUISkin mainmenuSkin;
	public AudioClip koukaon;
	[System.NonSerialized ()]
	public static int kaimaku;
	public int p;
	private string moji;
	private string moji2;
	private string moji3;
	private string moji4;

	public arasuji ()
	{
		this.moji = "お年頃のキノコ君は、";
		this.moji2 = "お花に興味を持ちました。";
		this.moji3 = "ああ、頭から突っ込んで";
		this.moji4 = "モゾモゾしたい・・・。";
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
	}

	public virtual void FixedUpdate ()
	{
		// Equality tests make each event fire on exactly one step; each label is drawn from the
		// step after its sound, for example from 111 after the sound at 110.
		this.p++;
		if ((this.p == 40))
			arasuji.kaimaku = 1;
		if ((this.p == 450))
			arasuji.kaimaku = 2;
		if ((this.p == 110))
			this.oto ();
		if ((this.p == 210))
			this.oto ();
		if ((this.p == 310))
			this.oto ();
		if ((this.p == 410))
			this.oto ();
		if ((this.p == 600))
			Application.LoadLevel (2);
	}

	public virtual void OnGUI ()
	{
		GUI.skin = mainmenuSkin;
		if ((this.p < 580)) {
			if ((this.p > 110))
				GUI.Label (new Rect (10, 10, 500, 300), this.moji);
			if ((this.p > 210))
				GUI.Label (new Rect (10, 70, 500, 300), this.moji2);
			if ((this.p > 310))
				GUI.Label (new Rect (10, 130, 500, 300), this.moji3);
			if ((this.p > 410))
				GUI.Label (new Rect (10, 190, 500, 300), this.moji4);
		}
	}

	public virtual void Main ()
	{
	}
}

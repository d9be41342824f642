/*
 * Draws a stage-select screen with Unity's immediate-mode GUI and loads the scene for the button
 * the player clicks. Main fills data from the PlayerPrefs keys "hozon" + i and counts the set
 * flags among the first 51 into the static mon. On each frame, Update reads the mouse and turns
 * the hovered index mb into the caption moji and the scene index mm. OnGUI draws either a
 * five-button row (camera02.idou == 6) or a 50-button grid (camera02.idou == 2), updates mb from
 * its hit tests, and marks flagged entries with gazou and the hovered entry with gazou2. It also
 * plays koukaon once for each newly hovered button.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang;


[Serializable]

public class gamen : MonoBehaviour
{
	
	
    [NonSerializedAttribute()]
	public static int mon;
	
	/// <summary>
	/// Holds the value mon had before Main last recounted it.
	/// </summary>
	public int monmon;
	
	/// <summary>
	/// Per-entry flags loaded from PlayerPrefs: a 1 at index n (1 to 50) marks grid button n, and a
	/// 1 at index 52 + z marks five-button slot z.
	/// </summary>
	public int[] data;
	
	public int i;
	
	public GUISkin mainmenuSkin;
	
	public GUISkin mainmenuSkin2;
	
	public Texture2D gazou;
	
	public Texture2D gazou2;
	
	private int kazoe;
	
	private int zi;
	
	private int z;
	
	/// <summary>
	/// Pixel offsets added to each marker's position in the 50-button grid; zurex starts at 1 and
	/// zurey at 0.
	/// </summary>
	private int zurey;
	
	private int zurex;
	
	/// <summary>
	/// Top edge, in GUI pixels, of the button row being drawn; OnGUI reassigns it before each row
	/// of buttons.
	/// </summary>
	private int zz;
	
	/// <summary>
	/// Index of the button under the mouse: -1 for the return button and 1 to 50 (or 1 to 5) for
	/// stage buttons. The hit box left of button 1 can also set it to 0. It keeps its last value
	/// when the mouse leaves every button.
	/// </summary>
	private int mb;
	
	/// <summary>
	/// Index that last played the hover sound; when mb moves away from it, inout is cleared and the
	/// sound is armed again.
	/// </summary>
	private int mmb;
	
	private int mx;
	
	private int my;
	
	private int haba;
	
	private int takasa;
	
	private int mmx;
	
	private int mmy;
	
	/// <summary>
	/// Scene index loaded by every 50-grid button; Update sets it to mb + 1.
	/// </summary>
	private int mm;
	
	/// <summary>
	/// Set to 1 when a hit test in OnGUI finds the mouse over a button. The idou == 2 branch clears
	/// it at the start of each pass, and the idou == 6 branch never clears it.
	/// </summary>
	public int hazure;
	
	/// <summary>
	/// Hover-sound latch: 0 lets the next hovered button play koukaon, and any other value blocks
	/// the sound until mb differs from mmb.
	/// </summary>
	public int inout;
	
	private string moji;
	
	public AudioClip koukaon;
	
	public gamen()
	{
		// The 58 slots (indices 0 to 57) cover the grid flags at 1 to 50 and the five-button flags
		// at 52 + z for z up to 5.
		this.data = new int[58];
		this.zurex = 1;
		this.moji = string.Empty;
	}
	
	static gamen()
	{
	}
	
	/// <summary>
	/// Plays koukaon through this object's AudioSource and does nothing while no clip is assigned;
	/// OnGUI calls it once per newly hovered button.
	/// </summary>
	public virtual  void oto()
	{
		if (this.koukaon)
		{
			this.audio.clip = this.koukaon;
			this.audio.Play();
		}
	}
	
	public virtual  void Update()
	{
		this.mx = (int) Input.mousePosition.x;
		this.my = (int) Input.mousePosition.y;
		this.haba = Screen.width;
		this.takasa = Screen.height;
		// Input.mousePosition counts y from the bottom, while GUI rects count from the top, so mmy
		// = height - my converts y for the hit tests in OnGUI. On a 600-pixel-high screen, a mouse
		// at y = 450 gives mmy = 150, which lies inside the first grid row (100 to 164).
		this.mmx = this.haba - this.mx;
		this.mmy = this.takasa - this.my;
		// Maps mb to the caption that OnGUI draws at the top-left: -1 gives the return-to-title
		// text and 1 to 50 give the matching stage text. For 0 or any other value, the previous
		// caption stays.
		if (this.mb == -1)
		{
			this.moji = "タイトル画面に戻る　";
		}
		if (this.mb == 1)
		{
			this.moji = "ステージ1　";
		}
		if (this.mb == 2)
		{
			this.moji = "ステージ2　";
		}
		if (this.mb == 3)
		{
			this.moji = "ステージ3　";
		}
		if (this.mb == 4)
		{
			this.moji = "ステージ4　";
		}
		if (this.mb == 5)
		{
			this.moji = "ステージ5　";
		}
		if (this.mb == 6)
		{
			this.moji = "ステージ6　";
		}
		if (this.mb == 7)
		{
			this.moji = "ステージ7　";
		}
		if (this.mb == 8)
		{
			this.moji = "ステージ8　";
		}
		if (this.mb == 9)
		{
			this.moji = "ステージ9　";
		}
		if (this.mb == 10)
		{
			this.moji = "ステージ10　";
		}
		if (this.mb == 11)
		{
			this.moji = "ステージ11　";
		}
		if (this.mb == 12)
		{
			this.moji = "ステージ12　";
		}
		if (this.mb == 13)
		{
			this.moji = "ステージ13　";
		}
		if (this.mb == 14)
		{
			this.moji = "ステージ14　";
		}
		if (this.mb == 15)
		{
			this.moji = "ステージ15　";
		}
		if (this.mb == 16)
		{
			this.moji = "ステージ16　";
		}
		if (this.mb == 17)
		{
			this.moji = "ステージ17　";
		}
		if (this.mb == 18)
		{
			this.moji = "ステージ18　";
		}
		if (this.mb == 19)
		{
			this.moji = "ステージ19　";
		}
		if (this.mb == 20)
		{
			this.moji = "ステージ20　";
		}
		if (this.mb == 21)
		{
			this.moji = "ステージ21　";
		}
		if (this.mb == 22)
		{
			this.moji = "ステージ22　";
		}
		if (this.mb == 23)
		{
			this.moji = "ステージ23　";
		}
		if (this.mb == 24)
		{
			this.moji = "ステージ24　";
		}
		if (this.mb == 25)
		{
			this.moji = "ステージ25　";
		}
		if (this.mb == 26)
		{
			this.moji = "ステージ26　";
		}
		if (this.mb == 27)
		{
			this.moji = "ステージ27　";
		}
		if (this.mb == 28)
		{
			this.moji = "ステージ28　";
		}
		if (this.mb == 29)
		{
			this.moji = "ステージ29　";
		}
		if (this.mb == 30)
		{
			this.moji = "ステージ30　";
		}
		if (this.mb == 31)
		{
			this.moji = "ステージ31　";
		}
		if (this.mb == 32)
		{
			this.moji = "ステージ32　";
		}
		if (this.mb == 33)
		{
			this.moji = "ステージ33　";
		}
		if (this.mb == 34)
		{
			this.moji = "ステージ34　";
		}
		if (this.mb == 35)
		{
			this.moji = "ステージ35　";
		}
		if (this.mb == 36)
		{
			this.moji = "ステージ36　";
		}
		if (this.mb == 37)
		{
			this.moji = "ステージ37　";
		}
		if (this.mb == 38)
		{
			this.moji = "ステージ38　";
		}
		if (this.mb == 39)
		{
			this.moji = "ステージ39　";
		}
		if (this.mb == 40)
		{
			this.moji = "ステージ40　";
		}
		if (this.mb == 41)
		{
			this.moji = "ステージ41　";
		}
		if (this.mb == 42)
		{
			this.moji = "ステージ42　";
		}
		if (this.mb == 43)
		{
			this.moji = "ステージ43　";
		}
		if (this.mb == 44)
		{
			this.moji = "ステージ44　";
		}
		if (this.mb == 45)
		{
			this.moji = "ステージ45　";
		}
		if (this.mb == 46)
		{
			this.moji = "ステージ46　";
		}
		if (this.mb == 47)
		{
			this.moji = "ステージ47　";
		}
		if (this.mb == 48)
		{
			this.moji = "ステージ48　";
		}
		if (this.mb == 49)
		{
			this.moji = "ステージ49　";
		}
		if (this.mb == 50)
		{
			this.moji = "ステージ50　";
		}
		// In five-button mode, the extra-stage captions replace the stage captions for mb 1 to 5,
		// because this block runs after the checks above.
		if (camera02.idou == 6)
		{
			if (this.mb == 1)
			{
				this.moji = "エクストラステージ1　";
			}
			if (this.mb == 2)
			{
				this.moji = "エクストラステージ2　　";
			}
			if (this.mb == 3)
			{
				this.moji = "エクストラステージ3　　";
			}
			if (this.mb == 4)
			{
				this.moji = "エクストラステージ4　　";
			}
			if (this.mb == 5)
			{
				this.moji = "エクストラステージ5　　";
			}
		}
		// Grid buttons load scene mm, so hovering button 23 sets mb = 23 and mm = 24, and a click
		// loads scene 24; mb = -1 gives mm = 0.
		this.mm = this.mb + 1;
		this.kazoe++;
	}
	
	/// <summary>
	/// Runs one of two screen modes chosen by camera02.idou; for any other value it only applies
	/// mainmenuSkin.
	/// </summary>
	public virtual  void OnGUI()
	{
		GUI.skin = this.mainmenuSkin;
		if (camera02.idou == 6)
		{
			// Five-button mode: slots 1 to 5 sit 120 pixels apart, and each hit box spans 200 to
			// 300 pixels from the top. Slot 0 has a hit box at x 0 to 100 but no button.
			for (this.z = 0; this.z < 6; this.z++)
			{
				if (this.z < 11 && this.mx > this.z * 120 && this.mx < this.z * 120 + 100 && this.mmy > 200 && this.mmy < 300)
				{
					this.mb = this.z;
					this.hazure = 1;
				}
				// Arms the sound again once the hovered index has moved off the one that last
				// played it.
				if (this.mmb != this.mb)
				{
					this.inout = 0;
				}
				// Plays koukaon once, then records mb in mmb so the sound stays silent while the
				// same button remains hovered.
				if (this.z != 0 && this.mb == this.z && this.inout == 0 && this.hazure == 1)
				{
					this.oto();
					this.inout = 1;
					this.mmb = this.mb;
				}
				if (this.z < 51)
				{
					// This mode keeps its flags at data[52 + z], so slot 3 reads data[55].
					this.zi = this.z + 52;
				}
				// A flagged slot gets gazou drawn just behind its button, 3 pixels left and 5 up,
				// with gazou2 on top when the slot is hovered.
				if (this.data[this.zi] == 1)
				{
					GUI.Label(new Rect(this.z * 120 - 3, this.zz - 5, 110, 110), this.gazou);
					if (this.z == this.mb)
					{
						GUI.Label(new Rect(this.z * 120 - 3, this.zz - 5, 110, 110), this.gazou2);
					}
				}
				this.zz = 200;
				// Unlike the 50-button grid, these buttons load the fixed scenes 54 to 58 instead
				// of mm.
				if (this.z == 1 && GUI.Button(new Rect(this.z * 120, this.zz, 100, 100), "1"))
				{
					Application.LoadLevel(54);
				}
				if (this.z == 2 && GUI.Button(new Rect(this.z * 120, this.zz, 100, 100), "2"))
				{
					Application.LoadLevel(55);
				}
				if (this.z == 3 && GUI.Button(new Rect(this.z * 120, this.zz, 100, 100), "3"))
				{
					Application.LoadLevel(56);
				}
				if (this.z == 4 && GUI.Button(new Rect(this.z * 120, this.zz, 100, 100), "4"))
				{
					Application.LoadLevel(57);
				}
				if (this.z == 5 && GUI.Button(new Rect(this.z * 120, this.zz, 100, 100), "5"))
				{
					Application.LoadLevel(58);
				}
				if (GUI.Button(new Rect(0, 500f, 64f, 64f), "戻"))
				{
					Application.LoadLevel(0);
				}
				// Hovering the return button (x 0 to 64, 500 to 564 from the top) sets mb to -1,
				// which Update turns into the return caption.
				if (this.mx > 0 && this.mx < 64 && this.mmy > 500 && this.mmy < 564)
				{
					this.hazure = 1;
					this.mb = -1;
				}
				// The return button needs its own sound check because the check above requires mb
				// == z with z from 0 up, which -1 never matches.
				if (this.mb == -1 && this.inout == 0 && this.hazure == 1)
				{
					this.oto();
					this.inout = 1;
					this.mmb = this.mb;
				}
			}
			GUI.Label(new Rect(10, 10f, 400, 64), this.moji);
		}
		// Fifty-button mode draws the return button first and clears hazure, so only a hit test in
		// this pass can set it.
		if (camera02.idou == 2)
		{
			if (GUI.Button(new Rect(0, 500f, 64f, 64f), "戻"))
            {
				Application.LoadLevel(0);
			}
			this.hazure = 0;
			if (this.inout == 1)
			{
				this.inout = 2;
			}
			// Buttons 1 to 50 form five rows of ten. Row r (0 to 4) holds indices 10r + 1 to 10r +
			// 10 and sits 100 + 100r pixels from the top, and column c = z - 10r sits at x = 70c.
			// Each hit box is 64 pixels square.
			for (this.z = 0; this.z < 51; this.z++)
			{
				if (this.mx > 0 && this.mx < 64 && this.mmy > 500 && this.mmy < 564)
				{
					this.hazure = 1;
					this.mb = -1;
				}
				// This test also matches z = 0 at x 0 to 64, which sets mb to 0; the sound check
				// below skips z = 0.
				if (this.z < 11 && this.mx > this.z * 70 && this.mx < this.z * 70 + 64 && this.mmy > 100 && this.mmy < 164)
				{
					this.mb = this.z;
					this.hazure = 1;
				}
				if (this.z > 10 && this.z < 21 && this.mx > ((this.z - 10)) * 70 && this.mx < ((this.z - 10)) * 70 + 64 && this.mmy > 200 && this.mmy < 264)
				{
					this.mb = this.z;
					this.hazure = 1;
				}
				// Example: z = 23 gives column 3, so its box spans x 210 to 274 and 300 to 364
				// from the top.
				if (this.z > 20 && this.z < 31 && this.mx > ((this.z - 20)) * 70 && this.mx < ((this.z - 20)) * 70 + 64 && this.mmy > 300 && this.mmy < 364)
				{
					this.mb = this.z;
					this.hazure = 1;
				}
				if (this.z > 30 && this.z < 41 && this.mx > ((this.z - 30)) * 70 && this.mx < ((this.z - 30)) * 70 + 64 && this.mmy > 400 && this.mmy < 464)
				{
					this.mb = this.z;
					this.hazure = 1;
				}
				if (this.z > 40 && this.z < 51 && this.mx > ((this.z - 40)) * 70 && this.mx < ((this.z - 40)) * 70 + 64 && this.mmy > 500 && this.mmy < 564)
				{
					this.mb = this.z;
					this.hazure = 1;
				}
				if (this.mmb != this.mb)
				{
					this.inout = 0;
				}
				if (this.z != 0 && this.mb == this.z && this.inout == 0 && this.hazure == 1)
				{
					this.oto();
					this.inout = 1;
					this.mmb = this.mb;
				}
				if (this.mb == -1 && this.inout == 0 && this.hazure == 1)
				{
					this.oto();
					this.inout = 1;
					this.mmb = this.mb;
				}
				GUI.Label(new Rect(10, 10f, 400f, 64f), this.moji);
				// Here the flag index is z itself, so data[1] to data[50] mark buttons 1 to 50.
				if (this.z < 51)
				{
					this.zi = this.z;
				}
				if (this.data[this.zi] == 1)
				{
					if (this.z > 0 && this.z < 11)
					{
						// Markers use the same row and column as their button, shifted by zurex
						// and zurey and drawn 68 pixels square, 4 more than the button.
						GUI.Label(new Rect(this.z * 70 + this.zurex, 100 + this.zurey, 68, 68), this.gazou);
					}
					if (this.z > 10 && this.z < 21)
					{
						GUI.Label(new Rect((this.z - 10) * 70 + this.zurex, 200 + this.zurey, 68, 68), this.gazou);
					}
					if (this.z > 20 && this.z < 31)
					{
						GUI.Label(new Rect((this.z - 20) * 70 + this.zurex, 300 + this.zurey, 68, 68), this.gazou);
					}
					if (this.z > 30 && this.z < 41)
					{
						GUI.Label(new Rect((this.z - 30) * 70 + this.zurex, 400 + this.zurey, 68, 68), this.gazou);
					}
					if (this.z > 40 && this.z < 51)
					{
						GUI.Label(new Rect((this.z - 40) * 70 + this.zurex, 500 + this.zurey, 68, 68), this.gazou);
					}
					// The hovered entry gets gazou2 drawn over its gazou marker in the same rect.
					if (this.zi == this.mb)
					{
						if (this.z > 0 && this.z < 11)
						{
							GUI.Label(new Rect(this.z * 70 + this.zurex, 100 + this.zurey, 68, 68), this.gazou2);
						}
						if (this.z > 10 && this.z < 21)
						{
							GUI.Label(new Rect((this.z - 10) * 70 + this.zurex, 200 + this.zurey, 68, 68), this.gazou2);
						}
						if (this.z > 20 && this.z < 31)
						{
							GUI.Label(new Rect((this.z - 20) * 70 + this.zurex, 300 + this.zurey, 68, 68), this.gazou2);
						}
						if (this.z > 30 && this.z < 41)
						{
							GUI.Label(new Rect((this.z - 30) * 70 + this.zurex, 400 + this.zurey, 68, 68), this.gazou2);
						}
						if (this.z > 40 && this.z < 51)
						{
							GUI.Label(new Rect((this.z - 40) * 70 + this.zurex, 500 + this.zurey, 68, 68), this.gazou2);
						}
					}
				}
				this.zz = 100;
				// mm is mb + 1 from the last Update, and mb is the button under the mouse, so
				// clicking button n loads scene n + 1.
				if (this.z == 1 && GUI.Button(new Rect(this.z * 70, this.zz, 64, 64), "1"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 2 && GUI.Button(new Rect(this.z * 70, this.zz, 64, 64), "2"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 3 && GUI.Button(new Rect(this.z * 70, this.zz, 64, 64), "3"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 4 && GUI.Button(new Rect(this.z * 70, this.zz, 64, 64), "4"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 5 && GUI.Button(new Rect(this.z * 70, this.zz, 64, 64), "5"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 6 && GUI.Button(new Rect(this.z * 70, this.zz, 64, 64), "6"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 7 && GUI.Button(new Rect(this.z * 70, this.zz, 64, 64), "7"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 8 && GUI.Button(new Rect(this.z * 70, this.zz, 64, 64), "8"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 9 && GUI.Button(new Rect(this.z * 70, this.zz, 64, 64), "9"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 10 && GUI.Button(new Rect(this.z * 70, this.zz, 64, 64), "10"))
				{
					Application.LoadLevel(this.mm);
				}
				this.zz = 200;
				if (this.z == 11 && GUI.Button(new Rect((this.z - 10) * 70, this.zz, 64, 64), "11"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 12 && GUI.Button(new Rect((this.z - 10) * 70, this.zz, 64, 64), "12"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 13 && GUI.Button(new Rect((this.z - 10) * 70, this.zz, 64, 64), "13"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 14 && GUI.Button(new Rect((this.z - 10) * 70, this.zz, 64, 64), "14"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 15 && GUI.Button(new Rect((this.z - 10) * 70, this.zz, 64, 64), "15"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 16 && GUI.Button(new Rect((this.z - 10) * 70, this.zz, 64, 64), "16"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 17 && GUI.Button(new Rect((this.z - 10) * 70, this.zz, 64, 64), "17"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 18 && GUI.Button(new Rect((this.z - 10) * 70, this.zz, 64, 64), "18"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 19 && GUI.Button(new Rect((this.z - 10) * 70, this.zz, 64, 64), "19"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 20 && GUI.Button(new Rect((this.z - 10) * 70, this.zz, 64, 64), "20"))
				{
					Application.LoadLevel(this.mm);
				}
				this.zz = 300;
				if (this.z == 21 && GUI.Button(new Rect((this.z - 20) * 70, this.zz, 64, 64), "21"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 22 && GUI.Button(new Rect((this.z - 20) * 70, this.zz, 64, 64), "22"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 23 && GUI.Button(new Rect((this.z - 20) * 70, this.zz, 64, 64), "23"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 24 && GUI.Button(new Rect((this.z - 20) * 70, this.zz, 64, 64), "24"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 25 && GUI.Button(new Rect((this.z - 20) * 70, this.zz, 64, 64), "25"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 26 && GUI.Button(new Rect((this.z - 20) * 70, this.zz, 64, 64), "26"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 27 && GUI.Button(new Rect((this.z - 20) * 70, this.zz, 64, 64), "27"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 28 && GUI.Button(new Rect((this.z - 20) * 70, this.zz, 64, 64), "28"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 29 && GUI.Button(new Rect((this.z - 20) * 70, this.zz, 64, 64), "29"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 30 && GUI.Button(new Rect((this.z - 20) * 70, this.zz, 64, 64), "30"))
				{
					Application.LoadLevel(this.mm);
				}
				this.zz = 400;
				if (this.z == 31 && GUI.Button(new Rect((this.z - 30) * 70, this.zz, 64, 64), "31"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 32 && GUI.Button(new Rect((this.z - 30) * 70, this.zz, 64, 64), "32"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 33 && GUI.Button(new Rect((this.z - 30) * 70, this.zz, 64, 64), "33"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 34 && GUI.Button(new Rect((this.z - 30) * 70, this.zz, 64, 64), "34"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 35 && GUI.Button(new Rect((this.z - 30) * 70, this.zz, 64, 64), "35"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 36 && GUI.Button(new Rect((this.z - 30) * 70, this.zz, 64, 64), "36"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 37 && GUI.Button(new Rect((this.z - 30) * 70, this.zz, 64, 64), "37"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 38 && GUI.Button(new Rect((this.z - 30) * 70, this.zz, 64, 64), "38"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 39 && GUI.Button(new Rect((this.z - 30) * 70, this.zz, 64, 64), "39"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 40 && GUI.Button(new Rect((this.z - 30) * 70, this.zz, 64, 64), "40"))
				{
					Application.LoadLevel(this.mm);
				}
				this.zz = 500;
				if (this.z == 41 && GUI.Button(new Rect((this.z - 40) * 70, this.zz, 64, 64), "41"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 42 && GUI.Button(new Rect((this.z - 40) * 70, this.zz, 64, 64), "42"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 43 && GUI.Button(new Rect((this.z - 40) * 70, this.zz, 64, 64), "43"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 44 && GUI.Button(new Rect((this.z - 40) * 70, this.zz, 64, 64), "44"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 45 && GUI.Button(new Rect((this.z - 40) * 70, this.zz, 64, 64), "45"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 46 && GUI.Button(new Rect((this.z - 40) * 70, this.zz, 64, 64), "46"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 47 && GUI.Button(new Rect((this.z - 40) * 70, this.zz, 64, 64), "47"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 48 && GUI.Button(new Rect((this.z - 40) * 70, this.zz, 64, 64), "48"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 49 && GUI.Button(new Rect((this.z - 40) * 70, this.zz, 64, 64), "49"))
				{
					Application.LoadLevel(this.mm);
				}
				if (this.z == 50 && GUI.Button(new Rect((this.z - 40) * 70, this.zz, 64, 64), "50"))
				{
					Application.LoadLevel(this.mm);
				}
			}
		}
	}
	
	/// <summary>
	/// Loads every data slot from PlayerPrefs, where a missing key reads as 0. It then saves the
	/// old mon in monmon and recounts mon as the number of 1s in data[0] to data[50]; for example,
	/// flags at 1, 2 and 5 give mon = 3.
	/// </summary>
	public virtual  void Main()
	{
		for (this.i = 0; this.i < this.data.Length; this.i++)
		{
			this.data[this.i] = PlayerPrefs.GetInt("hozon" + this.i);
		}
		this.monmon = gamen.mon;
		gamen.mon = 0;
		for (this.z = 0; this.z < 51; this.z++)
		{
			if (this.data[this.z] == 1)
			{
				gamen.mon++;
			}
		}
	}
}

/// <summary>
/// Clones the scene object "tama_p" at this object's position when Fire1 is pressed, playing
/// koukaon first if set; hassya latches so that holding the button fires only once.
/// </summary>
[System.Serializable]
public class Gan : UnityEngine.MonoBehaviour
{
	public float tp;
	private int hassya; //発射してるか
	public int c;
	private int cc;
	public UnityEngine.AudioClip koukaon;
	
	public Gan()
	{
		c = 10;
		cc = c;
	}
	
	public virtual  void  hukusei ()
	{
		UnityEngine.GameObject obj = UnityEngine.GameObject.Find("tama_p");
		UnityEngine.Object.Instantiate(obj, this.transform.position, UnityEngine.Quaternion.identity);
	}
	
	public virtual  void  FixedUpdate ()
	{
		if (hassya > 0) {
			hassya++;
		}
		
		if (UnityEngine.Input.GetButton("Fire1") && hassya == 0) {
			hassya = 1;
			
			if (koukaon) {
				this.audio.clip = koukaon;
				this.audio.Play();
			}
			
			this.hukusei();
		}
		
		// Rearms only after Fire1 is released and hassya has passed 4, which is at least four
		// physics steps after the shot.
		if (!UnityEngine.Input.GetButton("Fire1") && hassya > 4) {
			hassya = 0;
		}
	}
	
	public virtual  void  Main ()
	{
	}
}

/// <summary>
/// Shifts 0.1 forward and back on alternate frames. On first touching a collider that has
/// doahiraku, it plays koukaon at its position, clones butu and butu2 there and destroys itself.
/// kazoe stops a second touch from repeating this.
/// </summary>
[System.Serializable]
public class doanobu : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioClip koukaon;
	public UnityEngine.Transform butu;
	public UnityEngine.Transform butu2;
	private int kazoe; //あたったら開始するタイマ
	private int kazoe2;
	private bool pickedUp;
	
	public doanobu()
	{
	}
	
	public virtual  void  Update ()
{
		if (kazoe2 == 0) {
			this.transform.Translate(0, 0, 0.1f);
			kazoe2 = 1;
		}
		else {
			this.transform.Translate(0, 0, -0.1f);
			kazoe2 = 0;
		}
		if (kazoe == 1) {
			this.transform.Translate(0, 2, 0);
		}
	}
	
	public virtual  void  OnTriggerEnter ( UnityEngine.Collider collider  )
	{
		doahiraku obj = ((doahiraku)(collider.GetComponent(typeof(doahiraku))));	
		if (obj == null) {
			return ;
		}
		
		if (kazoe == 1) {
			return ;
		}

		if (kazoe == 0) {
			kazoe = 1;
		}
		if (koukaon) {
			// PlayClipAtPoint plays from a temporary source, so the sound keeps playing after the
			// Destroy that follows.
			UnityEngine.AudioSource.PlayClipAtPoint(koukaon, this.transform.position);
		}
		UnityEngine.Object.Instantiate(butu, this.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Instantiate(butu2, this.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Destroy(this.gameObject);
	}
	
	public virtual  void  Main ()
	{
	}
}

/// <summary>
/// Handles a click on this object while it is kage.selectedGameObject: it plays koukaon, hands the
/// rigidbody to physics and sets osu to 1. After that, Update shrinks each scale axis by 0.1 per
/// frame while the axis is above 0.1, sets a fixed orange tint, and destroys the object if the x
/// scale falls below 0.1. While the object is inside a trigger with beruto or beruto2 it slides
/// 0.05 in +x or -x each physics step, and hukusei counts these calls. Entering a zoon01 trigger
/// plays koukaon2.
/// </summary>
[System.Serializable]
public class yubisaki9 : UnityEngine.MonoBehaviour
{
	public int osu; //押してるか
	public float iro; //色の濃さ
	public int pp;
	public float hankei;
	public UnityEngine.AudioClip koukaon;
	public UnityEngine.AudioClip koukaon2;
	public yubisaki9 ()
	{
		iro = 1;
		pp = 1;
		hankei = 1;
	}
	
	public virtual  void  hukusei ()
	{
		pp++;
		// pp starts at 1, so the first clone comes on the 14th call (pp is 15) and then one on
		// every 15th call.
		if (pp % 15==0) {
			UnityEngine.GameObject obj = UnityEngine.GameObject.Find("awa");
			// The spawn point is hankei below the centre and one unit lower on z; hankei is half
			// the y scale set in Start, so a y scale of 2 gives 1.
			UnityEngine.Object.Instantiate(obj, new UnityEngine.Vector3(this.transform.position.x, this.transform.position.y - hankei, this.transform.position.z - 1), UnityEngine.Quaternion.identity);
		}
	}
	public virtual  void  oto ()
	{
		if (koukaon) {
			this.audio.clip = koukaon;
			this.audio.Play();
		}
	}
	public virtual  void  oto2 ()
	{
		if (koukaon2) {
			this.audio.clip = koukaon2;
			this.audio.Play();
		}
	}
	
	public virtual  void  Start ()
	{
		hankei = this.transform.localScale.y / 2;

	}
	
	public virtual  void  Update ()
	{
		if (osu > 0) {

			// Each axis stops shrinking once it is at or below 0.1.
			if (!(this.transform.localScale.x <= 0.1f)) {
				UnityEngine.Vector3 scaleX = this.transform.localScale;
				scaleX.x = this.transform.localScale.x - 0.1f;
				this.transform.localScale = scaleX;
			}
			if (!(this.transform.localScale.y <= 0.1f)) {
				UnityEngine.Vector3 scaleY = this.transform.localScale;
				scaleY.y = this.transform.localScale.y - 0.1f;
				this.transform.localScale = scaleY;
			}
			if (!(this.transform.localScale.z <= 0.1f)) {
				UnityEngine.Vector3 scaleZ = this.transform.localScale;
				scaleZ.z = this.transform.localScale.z - 0.1f;
				this.transform.localScale = scaleZ;
			}
			iro = (float)(iro -0.01);
			if (!(this.transform.localScale.x >= 0.1f)) {
				UnityEngine.Object.Destroy(this.gameObject);
			}
			if (!(iro >= 0.1f)) {
				iro = 0.1f;
			}
			this.renderer.material.color = new UnityEngine.Color(1, 0.7f, 0.4f, 0.5f);
		}

		if (this.gameObject == kage.selectedGameObject) {
			if (osu == 0) {
				this.renderer.material.color = new UnityEngine.Color(1, 1, 1, 1);
			}

			if (UnityEngine.Input.GetMouseButtonDown(0) && osu == 0) {
				this.rigidbody.isKinematic = false;
				this.oto();
				osu = 1;
			}
		}
		else if(osu == 0){
			this.renderer.material.color = new UnityEngine.Color(0.8f, 0.8f, 0.8f, 0.5f);
		}
	}

	public virtual  void  OnTriggerStay ( UnityEngine.Collider collider  )
	{
		// Both checks run, so a collider that has both beruto and beruto2 gives no net x move and
		// two hukusei calls.
		beruto obj = ((beruto)(collider.GetComponent(typeof(beruto))));	
		if (obj == null) {
		}
		else{
			UnityEngine.Vector3 positionX = this.transform.position;
			positionX.x = this.transform.position.x+0.05f;
			this.transform.position = positionX;
			this.hukusei();
			}
		beruto2 obj2 = ((beruto2)(collider.GetComponent(typeof(beruto2))));	
		if (obj2 == null) {
			return ;
		}
		UnityEngine.Vector3 positionX2 = this.transform.position;
		positionX2.x = this.transform.position.x-0.05f;
		this.transform.position = positionX2;
		this.hukusei();
	}
	public virtual  void  OnTriggerEnter ( UnityEngine.Collider collider  )
	{
		zoon01 obj = ((zoon01)(collider.GetComponent(typeof(zoon01))));	
		if (obj == null) {
			return ;
		}
		this.oto2();
			
	}
	public virtual  void  Main ()
	{
	}
}

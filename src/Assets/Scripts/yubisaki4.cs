/// <summary>
/// Lets the player drag this object with the left mouse button while it is kage.selectedGameObject.
/// A click seen in Update is used in the next FixedUpdate, which makes the rigidbody kinematic,
/// stores the grab offset in mmx/mmy and sets osu to 1. While osu is 1 the object follows the
/// mouse's world position minus that offset. The drag ends when the button is up or when the object
/// drifts more than 20 units from a reference point. osu also picks the material, and osu 5 snaps
/// the object back to karax/karay.
/// </summary>
[System.Serializable]
public class yubisaki4 : UnityEngine.MonoBehaviour
{
	public int osu; //押してるか
	public float iro; //色の濃さ
	public float s; //消える時間
	public float jikansa; //移動時間使
	public float sx; // 押される前の位置
	public float sy;
	public int akix; //移動した時間
	public int akiy;
	public float imax; //最後に押された位置
	public float imay;
	public float karax; //最後にぶつかった位置
	public float karay;
	public float mmx; //押されたときのポインタの位置と指の位置の差
	public float mmy;
	public float ox; // 移動する距離
	public float oy;
	public float sax;
	public float say; 	//tubete
	public int osaeteru;
	public float p;
	public float pp;
	public UnityEngine.Material mate_no01;
	public UnityEngine.Material mate_no02;
	public float mx;
	public float my;
	public int hureru;
	/// <summary>
	/// Set in Update and cleared at the end of FixedUpdate, so a click made between physics steps
	/// still reaches the next step.
	/// </summary>
	private bool osareta; //押されたか、次の FixedUpdate まで
	
	public yubisaki4()
	{
		//色の濃さ
		iro = 1;

		//大きさ
		s= 1;

		p = 1;

		pp = 1;
	}

	public virtual  void  Update ()
	{
		if (UnityEngine.Input.GetMouseButtonDown(0)) {
			osareta = true;
		}
	}

	public virtual  void  FixedUpdate ()
	{
		bool ml = true;
		pp += 1;

		// pp runs 2 to 21 and wraps to 0 at 21, so after the first pass it cycles through 0..20.
		if (!(pp <= 20)) {
			pp = 0;
		}
		
		if (osu == 0) {			
			this.renderer.material = mate_no01;
		}
		if (osu == 1) {
			this.renderer.material = mate_no02;
		}
		// With osu at 0 a kinematic rigidbody is handed back to physics.
		if (osu == 0 && this.rigidbody.isKinematic == ml) {		
			this.rigidbody.isKinematic = false;		
		}
		p = nezumi.mausuno;
		
		mx = UnityEngine.Input.mousePosition.x;
		my = UnityEngine.Input.mousePosition.y;

		UnityEngine.Vector3 obj = UnityEngine.Camera.main.WorldToScreenPoint(this.transform.position);
		// A z of 10 is the distance in front of the camera at which the mouse point is placed in
		// the world.
		UnityEngine.Vector3 pos = new UnityEngine.Vector3(mx, my, 10);
		UnityEngine.Vector2 mpos = UnityEngine.Camera.main.ScreenToWorldPoint(pos);

		// 移動時間計測，
		jikansa += 1;

		// 20/30 度成功の移動時間を計る
		if (jikansa == 20) {
			// Every 20 steps the current position becomes the sx/sy reference for the drift check.
			jikansa = 0;
			sx = this.transform.position.x;
			sy = this.transform.position.y;
		}
		
		// The int cast truncates toward zero, so 20.9 units of drift becomes 20 and does not end
		// the drag, while 21 does.
		akix = (int)(sx - this.transform.position.x);
		akiy = (int)(sy - this.transform.position.y);
		
		// 移動時間が1秒。移動距離が20以上。何かにぶつかったら
		if (akix > 20) {
			osu = 0;
			}
		if (akix < -20) {
			osu = 0;
			}
		if (akiy > 20) {
			osu = 0;
			}
		if (akiy < -20) {
			osu = 0;
			}

		// 押されたとき
		if (osu == 1) {
			// Mouse point minus grab offset keeps the grabbed spot under the pointer; only x and y
			// change and z is left as it is.
			UnityEngine.Vector3 positionX = this.transform.position;
			positionX.x = mpos.x - mmx;
			this.transform.position = positionX;
			UnityEngine.Vector3 positionY = this.transform.position;
			positionY.y = mpos.y - mmy;
			this.transform.position = positionY;

		}

		// osu 5 moves the object to the position stored at its last trigger entry and then ends
		// the drag state.
		if (osu == 5) {
			UnityEngine.Vector3 positionX = this.transform.position;
			positionX.x = karax;
			this.transform.position = positionX;
			UnityEngine.Vector3 positionY = this.transform.position;
			positionY.y = karay;
			this.transform.position = positionY;
			osu = 0;
		}
		//押されたときポインタと指の位置を比べる
		if (UnityEngine.Input.GetMouseButton(0) && this.gameObject == kage.selectedGameObject) {
		}

		if (!UnityEngine.Input.GetMouseButton(0) && osu == 1) {
			osu = 0;
			}
		
		if (this.gameObject == kage.selectedGameObject) {
			imax = this.transform.position.x;
			imay = this.transform.position.y;
			
			if (osareta && osu == 0) {
				this.rigidbody.isKinematic = true;
				ox = this.transform.position.x;
				oy = this.transform.position.y;
						
				// Offset from the object to the mouse at grab time, for example an object at (2,3)
				// and a mouse at (2.5,3) give mmx 0.5 and mmy 0.
				mmx = mpos.x - ox;
				mmy = mpos.y - oy;
				
				osu = 1;
			}
		}
		
		// Cleared every step, so one click starts at most one drag.
		osareta = false;
	}

	// 他のコライダーと衝突した時
	public virtual  void  OnTriggerEnter ( UnityEngine.Collider other  )
	{
		// Position on entering any trigger, used by the osu 5 snap-back.
		karax = this.transform.position.x;
		karay = this.transform.position.y;


	}

	public virtual  void  OnTriggerStay ( UnityEngine.Collider collider  )
	{
		kabe obj = ((kabe)(collider.GetComponent(typeof(kabe))));	
		if (obj == null) {
			if (!(pp >= 5)) {
			}
		}
	}
	
	public virtual  void  Main ()
	{
	}
}

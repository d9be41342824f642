/// <summary>
/// Drags this object with the left mouse button while it is kage.selectedGameObject, moving its x
/// and y to the mouse's world position with no grab offset. A click seen in Update is held in
/// osareta until the next FixedUpdate, which sets osu to 1. osu returns to 0 when the button is up,
/// or when the object drifts more than 20 units from an sx/sy reference that is refreshed every 10
/// steps. OnTriggerEnter stores the current position in karax/karay.
/// </summary>
[System.Serializable]
public class yubisaki6 : UnityEngine.MonoBehaviour
{
	public int osu; //押してるか
	public float iro; //色の濃さ
	public float s; //消える時間
	public float jikansa; //移動時間使
	public float sx; // 押される前の位置
	public float sy;
	public int akix; //移動した時間
	public int akiy;
	public float karax; //最後にぶつかった位置
	public float karay;
	public int osaeteru;
	public float mx;
	public float my;
	public int hureru;
	private bool osareta; //押されたか、次の FixedUpdate まで
	
	public yubisaki6()
	{
		//色の濃さ
		iro = 1;

		//大きさ
		s= 1;
	}

	public virtual  void  Update ()
	{
		if (UnityEngine.Input.GetMouseButtonDown(0)) {
			osareta = true;
		}
	}

	public virtual  void  FixedUpdate ()
	{
		mx = UnityEngine.Input.mousePosition.x;
		my = UnityEngine.Input.mousePosition.y;

		UnityEngine.Vector3 obj = UnityEngine.Camera.main.WorldToScreenPoint(this.transform.position);
		UnityEngine.Vector3 pos = new UnityEngine.Vector3(mx, my, 10);
		UnityEngine.Vector2 p = UnityEngine.Camera.main.ScreenToWorldPoint(pos);
		UnityEngine.Debug.Log(p);
		// 移動時間計測，
		jikansa += 1;

		// 10/30 度成功の移動時間を計る
		if (jikansa == 10) {
			jikansa = 0;
			sx = this.transform.position.x;
			sy = this.transform.position.y;
		}
		
		// The int cast truncates, so the drift has to reach 21 units before it ends the drag.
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
			// The object's centre jumps straight to the pointer, and z is left unchanged.
			UnityEngine.Vector3 positionX = this.transform.position;
			positionX.x = p.x;
			this.transform.position = positionX;
			UnityEngine.Vector3 positionY = this.transform.position;
			positionY.y = p.y;
			this.transform.position = positionY;

		}
		
		if (UnityEngine.Input.GetMouseButton(0)) {
		}
		else if(osu ==1){
			osu = 0;
		}
		if (UnityEngine.Input.GetMouseButtonUp(0) && osu == 1) {
			osu = 0;
			}
		
		// This runs after the movement and release tests, so a drag that starts in this step moves
		// the object only from the next step.
		if (this.gameObject == kage.selectedGameObject &&osareta&&osu == 0) {
				osu = 1;
		}
		osareta = false;
	}

	// 他のコライダーと衝突した時
	public virtual  void  OnTriggerEnter ( UnityEngine.Collider other  )
	{
		karax = this.transform.position.x;
		karay = this.transform.position.y;


	}

	public virtual  void  OnTriggerStay ( UnityEngine.Collider collider  )
	{
	}
	
	public virtual  void  Main ()
	{
	}
}

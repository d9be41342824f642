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
		if (pp % 15==0) {
			UnityEngine.GameObject obj = UnityEngine.GameObject.Find("awa");
			obj = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(obj, new UnityEngine.Vector3(this.transform.position.x, this.transform.position.y - hankei, this.transform.position.z - 1), UnityEngine.Quaternion.identity)));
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

			if (!(this.transform.localScale.x <= 0.1f)) {
				float _temp5 = this.transform.localScale.x - 0.1f;
				UnityEngine.Vector3 _temp6 = this.transform.localScale;
				float _temp7;
				_temp6.x = _temp7 = _temp5;
				this.transform.localScale = _temp6;
			}
			if (!(this.transform.localScale.y <= 0.1f)) {
				float _temp8 = this.transform.localScale.y - 0.1f;
				UnityEngine.Vector3 _temp9 = this.transform.localScale;
				float _temp10;
				_temp9.y = _temp10 = _temp8;
				this.transform.localScale = _temp9;
			}
			if (!(this.transform.localScale.z <= 0.1f)) {
				float _temp11 = this.transform.localScale.z - 0.1f;
				UnityEngine.Vector3 _temp12 = this.transform.localScale;
				float _temp13;
				_temp12.z = _temp13 = _temp11;
				this.transform.localScale = _temp12;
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
		beruto obj = ((beruto)(collider.GetComponent(typeof(beruto))));	
		if (obj == null) {
		}
		else{
			float _temp1 = this.transform.position.x+0.05f;
			UnityEngine.Vector3 _temp2 = this.transform.position;
			float _temp3;
			_temp2.x = _temp3 = _temp1;
			this.transform.position = _temp2;
			this.hukusei();
			}
		beruto2 obj2 = ((beruto2)(collider.GetComponent(typeof(beruto2))));	
		if (obj2 == null) {
			return ;
		}
		float _temp50 = this.transform.position.x-0.05f;
		UnityEngine.Vector3 _temp51 = this.transform.position;
		float _temp52;
		_temp51.x = _temp52 = _temp50;
		this.transform.position = _temp51;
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

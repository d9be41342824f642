[System.Serializable]
public class yubisaki7 : UnityEngine.MonoBehaviour
{
	public int osu; //押してるか
	public float iro; //色の濃さ

	public yubisaki7 ()
	{
		iro = 1;
	}
	public virtual  void  hukusei ()
	{
		UnityEngine.GameObject obj = UnityEngine.GameObject.Find("bom");
		obj = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(obj, new UnityEngine.Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), UnityEngine.Quaternion.identity)));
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
				float _temp8 = this.transform.localScale.y - 0.1f;
				UnityEngine.Vector3 _temp9 = this.transform.localScale;
				float _temp10;
				_temp9.y = _temp10 = _temp8;
				this.transform.localScale = _temp9;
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
			this.renderer.material.color = new UnityEngine.Color(iro, iro, iro, 1);
		}
		if (this.gameObject == kage.selectedGameObject) {
			if (osu == 0) {
			this.renderer.material.color = new UnityEngine.Color(1, 1, 1, 1);
		}
			if (UnityEngine.Input.GetMouseButtonDown(0)) {
				this.hukusei();

				if (osu == 0) {
					this.rigidbody.isKinematic = false;
					osu = 1;
				}
		}
		}
		else if(osu == 0){
			this.renderer.material.color = new UnityEngine.Color(0.8f, 0.8f, 0.8f, 0.8f);
	}}
	
	public virtual  void  Main ()
	{
	}
}

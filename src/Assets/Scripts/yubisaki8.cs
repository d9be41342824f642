/// <summary>
/// Shrinks, darkens and then destroys this object after it is clicked while it is
/// kage.selectedGameObject, and clones the scene object "buhin005" at its position on each click.
/// The first click sets osu to 1, and after that Update cuts each scale axis by 0.1 and iro by 0.01
/// per frame, floored at 0.1, and greys the material by iro. While idle the colour marks selection:
/// 0.1 grey when selected, 0.3 when not.
/// </summary>
[System.Serializable]
public class yubisaki8 : UnityEngine.MonoBehaviour
{
	public int osu; //押してるか
	public float iro; //色の濃さ
	
	public yubisaki8()
	{
		iro = 1;
	}
	
	public virtual  void  hukusei ()
	{
		UnityEngine.GameObject obj = UnityEngine.GameObject.Find("buhin005");
		UnityEngine.Object.Instantiate(obj, new UnityEngine.Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), UnityEngine.Quaternion.identity);
	}
	
	public virtual  void  Update ()
	{
		
		if (osu > 0) {
			if (!(this.transform.localScale.x <= 0.1f)) {
				UnityEngine.Vector3 scaleX = this.transform.localScale;
				scaleX.x = this.transform.localScale.x - 0.1f;
				this.transform.localScale = scaleX;
				UnityEngine.Vector3 scaleY = this.transform.localScale;
				scaleY.y = this.transform.localScale.y - 0.1f;
				this.transform.localScale = scaleY;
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
			this.renderer.material.color = new UnityEngine.Color(iro, iro, iro, 1);
		}
		if (this.gameObject == kage.selectedGameObject) {
			if (osu == 0) {
				this.renderer.material.color = new UnityEngine.Color(0.1f, 0.1f, 0.1f, 0.1f);

			}
			
			// Every click while selected spawns a clone, even after osu is set, until this object
			// is destroyed.
			if (UnityEngine.Input.GetMouseButtonDown(0)) {
				
				this.hukusei();
				
				if (osu == 0) {
					osu = 1;
				}
			}
		}
			else if(osu == 0){
			this.renderer.material.color = new UnityEngine.Color(0.3f, 0.3f, 0.3f, 0.3f);
		}
	}
	
	public virtual  void  Main ()
	{
	}
}

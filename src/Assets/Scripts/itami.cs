/// <summary>
/// Destroys its own GameObject on the third Update after Start (pp reaches 3), unless the object is
/// named "dame".
/// </summary>
[System.Serializable]
public class itami : UnityEngine.MonoBehaviour
{
	public int pp;
	
	public itami()
	{
	}
	
	public virtual  void  Start ()
	{
		pp =0;
	}
	
	public virtual  void  Update ()
{
		pp++;
		if (pp>2) {
			if (this.gameObject.name == "dame") {
				return ;
			}
			UnityEngine.Object.Destroy(this.gameObject);
		}
			}
	
	public virtual  void  Main ()
	{
	}
}

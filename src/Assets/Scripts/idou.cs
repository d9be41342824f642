/// <summary>
/// Turns this object every frame so that its forward axis points at mokuteki.
/// </summary>
[System.Serializable]
public class idou : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform mokuteki;
	
	public idou()
	{
	}
	
	public virtual  void  Update ()
	{
		this.transform.LookAt(this.mokuteki);
	}
	
	public virtual  void  Main ()
	{
	}
}

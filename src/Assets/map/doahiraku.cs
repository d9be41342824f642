/// <summary>
/// Moves 0.01 forward and then 0.01 back each frame, so the net position does not change.
/// </summary>
[System.Serializable]
public class doahiraku : UnityEngine.MonoBehaviour
{
	public doahiraku ()
	{
	}
	
	public virtual  void  Update ()
{
		this.transform.Translate(0, 0, 0.01f);
		this.transform.Translate(0, 0, -0.01f);
	}
	
	
	
	public virtual  void  Main ()
	{
	}
}

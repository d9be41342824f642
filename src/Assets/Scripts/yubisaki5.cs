[System.Serializable]
public class yubisaki5 : UnityEngine.MonoBehaviour
{
	// Creates a public variable

public UnityEngine.Transform target; // <-- Assign your target object here in the Inspector

	public yubisaki5 ()
	{
	}
	
	/// <summary>
	/// Turns to face target, then moves 50 units per second along its own forward, so it keeps
	/// homing in.
	/// </summary>
	public virtual  void  Update ()
{
	
		this.transform.LookAt(this.target);
		this.transform.Translate(UnityEngine.Vector3.forward * 50 * UnityEngine.Time.deltaTime);
	}
	
	public virtual  void  Main ()
	{
	}
}

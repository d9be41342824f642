/// <summary>
/// Empty marker: yubisaki9 and yubisakib play koukaon2 when they enter a collider that has it.
/// </summary>
[System.Serializable]
public class zoon01 : UnityEngine.MonoBehaviour
{
	public zoon01 ()
	{
	}
	
	public virtual  void  Start ()
	{
	}
	
	public virtual  void  Update ()
	{
	}
	
	public virtual  void  Main ()
	{
	}
}

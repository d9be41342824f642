/// <summary>
/// Holds health, starting at 100, that ApplyDamage lowers by each damage amount.
/// </summary>
[System.Serializable]
public class p_Status : UnityEngine.MonoBehaviour
{
	public float hp;
	
	public p_Status ()
	{
		hp = 100f;
	}
	
	public virtual  void  ApplyDamage ( float damage  )
	{
		hp -= damage;
	}
}

/// <summary>
/// Loads the scene named "map" as long as a collider with p_Status stays inside this object's
/// trigger.
/// </summary>
[System.Serializable]
public class bamen_idou : UnityEngine.MonoBehaviour
{
	public bamen_idou ()
	{
	}
	
	public virtual  void  OnTriggerStay ( UnityEngine.Collider collider  )
	{
		p_Status obj = ((p_Status)(collider.GetComponent(typeof(p_Status))));	
		if (obj == null) {
			return ;
		}
		
		UnityEngine.Application.LoadLevel("map");

	}
	
	public virtual  void  Main ()
	{
	}
}

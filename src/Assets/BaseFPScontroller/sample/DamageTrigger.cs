[System.Serializable]
public class DamageTrigger : UnityEngine.MonoBehaviour
{
	public float damage;
	
	//If you wanna change the to damage press a hole, attach a script named DamageTrigger to the object prefab, 
	//and set the value of that "damage".
	
	//こりぶろっく(ダメージボール)は、DamageTriggerというスクリプトを割り当て、ダメージを変更してください。
	
	public p_Status playerStatus;
	
	public DamageTrigger ()
	{
		//Default damage = 1
		damage = 1f;
	}
	
	/// <summary>
	/// Runs on any trigger contact, and the damage always goes to the object tagged Player, not to
	/// whatever entered.
	/// </summary>
	public virtual  void  OnTriggerEnter ()
	{
		UnityEngine.MonoBehaviour.print ("ow!");
		//find the player's object
		playerStatus = ((p_Status)(UnityEngine.GameObject.FindWithTag ("Player").GetComponent(typeof(p_Status))));
		
		//And then call the function from p_Status.js
		UnityScript.Lang.UnityRuntimeServices.Invoke(playerStatus, "ApplyDamage", new object[] {damage}, typeof(UnityEngine.MonoBehaviour));
		
		// Destroying itself means each trigger deals damage once.
		UnityEngine.Object.Destroy (this.gameObject);
	}
	
	public virtual  void  Main ()
	{
	}
}

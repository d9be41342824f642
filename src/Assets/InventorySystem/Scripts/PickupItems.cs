/// <summary>
/// Gives itemAmount of itemType to a colliding object that has p_Status, through that object's
/// motimono component, and pickedUp stops a second hand-over. The same touch starts the kazoe
/// counter, and Update then lifts, spins and finally destroys the object. Reset makes sure a
/// trigger collider exists.
/// </summary>
[UnityEngine.AddComponentMenu("Inventory/PickupItems")]
[System.Serializable]
public class PickupItems : UnityEngine.MonoBehaviour
{
	public InventoryItem itemType;
	public int itemAmount;
	public UnityEngine.AudioClip koukaon;
	private int kazoe;
	private bool pickedUp;
	
	public PickupItems()
	{
		itemAmount = 1;
	}
	

	
	public virtual  void  Update ()
{
		if (kazoe > 0) {
			kazoe++;
			this.transform.Translate(0, 0.5f, 0);
			this.transform.rotation = UnityEngine.Quaternion.AngleAxis(UnityEngine.Time.time * 720, UnityEngine.Vector3.up);
		}
		// kazoe starts at 1, so the object rises 0.5 per frame for ten frames (5 units) and is
		// destroyed in the frame kazoe reaches 11.
		if (kazoe > 10) {
			UnityEngine.Object.Destroy(this.gameObject);

		}
	}
	
	public virtual  void  OnTriggerEnter ( UnityEngine.Collider collider  )
	{
		p_Status obj = ((p_Status)(collider.GetComponent(typeof(p_Status))));	
		if (obj == null) {
			return ;
		}
		
		if (pickedUp) {
			return ;
		}

		if (kazoe == 0) {
			kazoe = 1;
		}
		if (koukaon) {
			this.audio.clip = koukaon;
			this.audio.Play();
		}
		motimono free = ((motimono)(collider.GetComponent(typeof(motimono))));
		free.GetItem(itemType, itemAmount);
		pickedUp = true;
	}
	
	public virtual  void  Reset ()
	{
		if (this.collider == null) {
			this.gameObject.AddComponent(typeof(UnityEngine.SphereCollider));
		}
		this.collider.isTrigger = true;
	}
	
	public virtual  void  Main ()
	{
	}
}

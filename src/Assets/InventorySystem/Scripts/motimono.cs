/// <summary>
/// Keeps one count per item kind, indexed by the InventoryItem value; GetItem adds the amount to
/// that kind's count.
/// </summary>
[System.Serializable]
public class motimono : UnityEngine.MonoBehaviour
{
	public int[] kazu;
	
	public motimono ()
	{
		kazu = new int[(int)InventoryItem.COUNT_NUM_ITEMS];
	}
	
	public virtual  void  GetItem ( InventoryItem itemType, int itemAmount  )
	{
		kazu[(int)itemType] += itemAmount;
	}
}

using UnityEngine;

public class moji : MonoBehaviour {
	public moji () {
	}
	public virtual  void Start () {
		
	}

	public virtual  void Update () {
		
		}

	
	public virtual void Main () {
	}
}

/*
 * Holds no state and has only empty callbacks.
 */
using UnityEngine;

public class mokutekiti : MonoBehaviour {
		public mokutekiti () {
	}
	public virtual  void Start () {
		
	}

	public virtual  void Update () {
		
		}

	
	public virtual void Main () {
	}
}

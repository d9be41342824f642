/*
 * Holds no state and has only empty callbacks.
 */
using UnityEngine;

public class jimen : MonoBehaviour {
	public jimen () {
	}
	public virtual  void Start () {
		
	}

	public virtual  void Update () {
		
		}

	
	public virtual void Main () {
	}
}

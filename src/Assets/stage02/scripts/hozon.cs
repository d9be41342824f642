/*
 * Increments data in Start and saves it to PlayerPrefs under "gamedata". Main reads the saved
 * value back into data.
 */
using UnityEngine;

public class hozon : MonoBehaviour {
	public int data;

	public hozon () {
	}
	public virtual  void Start () {
		data++;
		PlayerPrefs.SetInt("gamedata",data);
	}

	public virtual  void Update () {
	}

	public virtual  void Main () {
		data=PlayerPrefs.GetInt("gamedata");
	}
}

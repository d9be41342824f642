/*
 * Holds two static integers, hp and ten, shared program-wide rather than per object.
 */
using UnityEngine;

public class omakegame01 : MonoBehaviour
{
	[System.NonSerialized ()]
	public static int hp;
	[System.NonSerialized ()]
	public static int ten;
}

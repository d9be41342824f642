/*
 * An empty component; the tests mark the mushroom's body with it.
 */
using UnityEngine;

public class onoff : MonoBehaviour {
}

/*
 * An empty marker component; in tests, an enemy beside it chases the player.
 */
using UnityEngine;

public class sikai : MonoBehaviour {
}

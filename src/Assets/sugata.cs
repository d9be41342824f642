/*
 * An empty marker component; in tests, a bubble touching its box scores.
 */
using UnityEngine;

public class sugata : MonoBehaviour {
}

/*
 * An empty marker component; in tests, an enemy beside it shrinks away.
 */
using UnityEngine;

public class kakudai : MonoBehaviour {
}

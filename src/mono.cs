/*
 * An empty marker component; in tests, the gun's shot ends on it.
 */
using UnityEngine;

public class mono : MonoBehaviour {
}

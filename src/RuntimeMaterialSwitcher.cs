/*
 * A component with no members of its own beyond MonoBehaviour's.
 */
using UnityEngine;

public class RuntimeMaterialSwitcher : MonoBehaviour {
}

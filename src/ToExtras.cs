/*
 * Clicking this object's collider loads the "Extras" scene, with no other state change.
 */
using UnityEngine;

public class ToExtras : MonoBehaviour {

	void OnMouseDown(){
		Application.LoadLevel("Extras");
	}
}

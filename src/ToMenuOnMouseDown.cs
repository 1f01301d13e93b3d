/*
 * Clicking this object's collider loads the scene named "0726 - Fo Menu".
 */
using UnityEngine;

public class ToMenuOnMouseDown : MonoBehaviour {
	
	void OnMouseDown(){


		Application.LoadLevel("0726 - Fo Menu");
	}
}

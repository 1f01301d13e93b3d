/*
 * Clicking this object's collider loads the scene named in OnMouseDown.
 */
using UnityEngine;

public class MenuToCredits : MonoBehaviour {
	void Start () {
    }
    void Update () {
    }

	void OnMouseDown () {
        Application.LoadLevel("0819 - Credits");
    }
}

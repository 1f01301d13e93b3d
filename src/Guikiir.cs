using UnityEngine;

public class Guikiir : MonoBehaviour {
	public GUIText screen_size;

	// Update is called once per frame
	void Update () {
		// Rebuilt every frame, so the label follows resolution and orientation changes.
		screen_size.text = "screen: " + Screen.width + "x" + Screen.height;
	}
}

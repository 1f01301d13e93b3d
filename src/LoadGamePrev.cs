using UnityEngine;


public class LoadGamePrev:MonoBehaviour {
	
	private void Start() {
	}
	
	// Update is called once per frame
	void Update() {
	}
	
	private void OnMouseDown() {
		Application.LoadLevel("0817 - loading");
	}
}

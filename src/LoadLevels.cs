using UnityEngine;

public class LoadLevels : MonoBehaviour {
	// Use this for initialization
	void Start () {
    }

	// Update is called once per frame
	void Update () {
	}

	void OnMouseDown() {
        Application.LoadLevel("Levels");
	}
}

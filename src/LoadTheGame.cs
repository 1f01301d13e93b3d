/*
 * Loads the named scene once, as soon as this component starts.
 */
using UnityEngine;

public class LoadTheGame : MonoBehaviour {
    void Start() {
		Application.LoadLevel("0726 - A jatek maga");
    }
	
    void Update () {
	}
}

using UnityEngine;

public class MegmutattukUpdate : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Written on every Start, so the flag is set whenever this scene loads.
		PlayerPrefs.SetInt("mutattuk_e_mar_1x" , 1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

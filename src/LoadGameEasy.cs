using UnityEngine;



public class LoadGameEasy : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){

		Application.LoadLevel("0817 - loading");
		ApplicationModel.oszlopok_szama  = 3;
		ApplicationModel.sorok_szama = 4;
		ApplicationModel.nehezsegi_szint = 1;
	}
}

using UnityEngine;

public class LoadGameHard : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
		ApplicationModel.oszlopok_szama = 4;
		ApplicationModel.sorok_szama = 6;
		Application.LoadLevel("0817 - loading");
		ApplicationModel.nehezsegi_szint = 3;
	}
}

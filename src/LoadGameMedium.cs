using UnityEngine;

public class LoadGameMedium : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
		ApplicationModel.oszlopok_szama = 3;
		ApplicationModel.sorok_szama = 6;
	
		Application.LoadLevel("0817 - loading");
		ApplicationModel.nehezsegi_szint = 2;
	}

}

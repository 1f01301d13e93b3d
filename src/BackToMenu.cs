using UnityEngine;


using GoogleMobileAds.Api;

public class BackToMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			if(PlayerPrefs.GetInt("mutatando") == 1 && PlayerPrefs.GetInt("mutattuk_e_mar_1x") == 0 
				&& (ApplicationModel.lejatszott_jatek_darabszam - 1) % 2 != 1){
				Application.LoadLevel("Rate");
			} else {
				Application.LoadLevel("0726 - Fo Menu");
			}
		}
	}
}

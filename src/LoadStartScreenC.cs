/*
 * Counts launches in PlayerPrefs and decides whether the "Rate" scene is due. After a seven-second
 * coroutine it loads either "Rate" or the main menu scene.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class LoadStartScreenC : MonoBehaviour {
	int incremented_jatekszam;
	int megmutathato;
	// Use this for initialization
	void Start () {
		megmutathato = 0;
		doKeyStuffs();
		StartCoroutine(VarakozasSec(7f));
	}

	void doKeyStuffs(){
		if(!PlayerPrefs.HasKey("lejatszott_jatekok_szama")){
			PlayerPrefs.SetInt("lejatszott_jatekok_szama",0);
		}
		incremented_jatekszam = PlayerPrefs.GetInt("lejatszott_jatekok_szama") + 1;
		PlayerPrefs.SetInt ("lejatszott_jatekok_szama", incremented_jatekszam);

		if(!PlayerPrefs.HasKey("mutattuk_e_mar_1x")){
			PlayerPrefs.SetInt("mutattuk_e_mar_1x",0);
		}
		if(!PlayerPrefs.HasKey("mutatando")){
			PlayerPrefs.SetInt("mutatando",0);
		}

		// Launches 4, 8, 12 and so on set mutatando to 1, and nothing here sets it back.
		if(incremented_jatekszam%4 == 0 ) {
			PlayerPrefs.SetInt("mutatando",1);
		}


		// This is the same test BackToMenu uses on Escape. The last term fails only for even
		// positive counts: a count of 2 gives 1 % 2 == 1 and blocks it, while 0 gives -1 and
		// passes.
		if(PlayerPrefs.GetInt("mutatando") == 1 && PlayerPrefs.GetInt("mutattuk_e_mar_1x") == 0
			&& (ApplicationModel.lejatszott_jatek_darabszam - 1) % 2 != 1){
			megmutathato = 1;
		}
	}

	IEnumerator VarakozasSec(float f){
		yield return new WaitForSeconds(f);
		if(megmutathato == 1) {
			Application.LoadLevel("Rate");
		} else {
			Application.LoadLevel("0726 - Fo Menu");
		}
	}
}

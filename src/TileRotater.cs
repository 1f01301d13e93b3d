using UnityEngine;

public class TileRotater : MonoBehaviour {
	public string cimke;
	public bool forogniKellVissza;
	public float forgasi_sebesseg = 360f; // fok / masodperc

	private Allapotscript allapot;
	private bool felforditva = false;
	private float hatralevo_fok = 0f;

	// Use this for initialization
	void Start () {
		allapot = (Allapotscript)FindObjectsOfType(typeof(Allapotscript))[0];
	}
	
	// Update is called once per frame
	void Update () {
		if (felforditva && forogniKellVissza && hatralevo_fok == 0f) {
			hatralevo_fok = 180f;
		}
		if (hatralevo_fok > 0f) {
			float lepes = forgasi_sebesseg * Time.deltaTime;
			if (lepes > hatralevo_fok) {
				lepes = hatralevo_fok;
			}
			transform.Rotate(lepes, 0f, 0f);
			hatralevo_fok -= lepes;
			if (hatralevo_fok == 0f) {
				felforditva = !felforditva;
				if (felforditva) {
					allapot.felfordultak_szama_nov();
				} else {
					forogniKellVissza = false;
					allapot.visszafordultak_szama_nov();
				}
			}
		}
	}

	// A card that is up, or turning, takes no tap.
	void OnMouseDown () {
		if (!felforditva && hatralevo_fok == 0f && allapot.szeretnek_forogni(this)) {
			hatralevo_fok = 180f;
		}
	}
}

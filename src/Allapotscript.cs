/*
 * Lets at most two cards turn per turn and then compares their labels: equal labels destroy both
 * cards, and different ones flip both back after a delay. szeretnek_forogni grants the first two
 * flip requests, felfordultak_szama_nov counts finished flips, and Update starts the check when
 * that count reaches two. turn_vege links the coroutine to Update, which clears the count and the
 * selection on every frame while it is true.
 */
using UnityEngine;
using System.Collections;

public class Allapotscript : MonoBehaviour {
	private enum Fordulasban{
		Nincs,
		
		Egy,
		Ketto
	}
	
	private Fordulasban fordulasban = Fordulasban.Nincs;
	public int valoban_felfordultak_szama;
	public int valoban_visszafordultak_szama;
	public float waitingszorzo_elotte;
	public float waitingszorzo_utana;
	public float waiting;
	public TileRotater elsonek_forditva;
	public TileRotater masodiknak_forditva;
	private bool turn_vege = true;
	private TileRotater temp_elso;
	private TileRotater temp_masodik;

	public string elso_cimke;
	public string masodik_cimke;
	bool voltcheck = false;
	// Use this for initialization
	void Start () {
		fordulasban = Fordulasban.Nincs;
		valoban_felfordultak_szama  = 0;
		valoban_visszafordultak_szama = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// voltcheck stops the check from being started again on later frames while the count stays
		// at two.
		if(valoban_felfordultak_szama == 2 && !voltcheck){
			voltcheck = true;

			varakozas_es_utana ();
		}
		if(turn_vege){
			valoban_felfordultak_szama = 0;
			voltcheck = false;
			fordulasban = Fordulasban.Nincs;
		}
	}
	public bool szeretnek_forogni(TileRotater tile){
		switch (fordulasban) {
		case Fordulasban.Nincs:
			turn_vege = false;
			fordulasban = Fordulasban.Egy;
			elsonek_forditva = tile;
			return true;
		case Fordulasban.Egy:
			fordulasban = Fordulasban.Ketto;
			masodiknak_forditva = tile;
			return true;
		case Fordulasban.Ketto:
			return false;
		}
		return false;
	}
	public IEnumerator azonossag_vizsgalat() {
		if (elsonek_forditva.cimke == masodiknak_forditva.cimke) 
		{
			Destroy(elsonek_forditva.gameObject);
			Destroy(masodiknak_forditva.gameObject);
			turn_vege = true;
		}
		else {
			// Copies are needed because, once turn_vege is set, new picks can overwrite the two
			// fields before the flip-back wait ends.
			temp_elso = elsonek_forditva;
			temp_masodik = masodiknak_forditva;
			yield return new WaitForSeconds (waiting * waitingszorzo_elotte);
			turn_vege = true;
			yield return new WaitForSeconds (waiting *  waitingszorzo_utana);
			temp_elso.forogniKellVissza = true;
			temp_masodik.forogniKellVissza = true;
		}



	}

	void varakozas_es_utana(){
		StartCoroutine (azonossag_vizsgalat ());
	}

	public void felfordultak_szama_nov(){
		valoban_felfordultak_szama++;
	}
	public void visszafordultak_szama_nov(){
		valoban_visszafordultak_szama++;
	}
}

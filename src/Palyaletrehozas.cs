/*
 * Builds a concentration board at level start and ends the level once no card is left. Start takes
 * the grid size, shuffles the image names, keeps enough for half the cells, duplicates and
 * reshuffles them, crops each chosen texture to the cell's aspect ratio, then instantiates and
 * scales one card per cell and gives each its label and edge colors by grid index. Update watches
 * for the last TileRotater to disappear.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
public class Palyaletrehozas : MonoBehaviour {
	public float y_scale;

	private List<string> egyes = new List<string>();
	private List<string> egyes_megfelelo_darab;
	private List<string> osszes;
	public GUIText GUIszoveg;
	public GameObject kartya_prefab;
	public float padding;
	public float scaling;
	public float padding_px;
	public float padding_scaled;
	public float scene_tolas;
	public float x_eltolas;
	public float z_eltolas;
	public int sorok_szama;
	public int oszlopok_szama;
	Texture2D sourceTex;
	public Rect sourceRect;
	

	// Use this for initialization
	void Start () {
		// The ApplicationModel size is used only when either inspector value is zero.
		if (sorok_szama == 0 || oszlopok_szama == 0) {
			sorok_szama = ApplicationModel.sorok_szama;
			oszlopok_szama = ApplicationModel.oszlopok_szama;
		}

		// Integer division: 4x4 gives 8 pairs, while 3x3 gives 4 pairs, so only 8 of the 9 cards
		// receive a label in the loop below. The value must not exceed the 31 names in egyes.
		int megfelelo_darab = sorok_szama * oszlopok_szama / 2;

		egyes_feltoltes ();
		
		Shuffle<string> (egyes);
		
		egyesbol_megfelelo_darab_kivalasztas (megfelelo_darab);
		
		osszes_feltoltes ();
		osszes_kiiratas();
		Shuffle<string> (osszes);
		osszes_kiiratas ();

		float sw = Screen.width;
		float sh = Screen.height;
		Debug.Log("sw : " + sw);
		Debug.Log("sh : " + sh);
		// The view spans 2 world units vertically, so pixels convert to world units through 2 /
		// screen height.
		padding_scaled = 2f * padding_px / sh;
		float boardheight = sh / sorok_szama;
		float boardwidth = sw / oszlopok_szama;
		float cardheight = boardheight;
		float cardwidth = boardwidth;
		Hashtable hash = new Hashtable();
		foreach(string d in egyes_megfelelo_darab){
			Texture2D imageTexture = (Texture2D)Resources.Load ("Textures/"+ d, typeof(Texture2D));
			Debug.Log (d);
			float tw = imageTexture.width;
			Debug.Log("tw : " + tw);
			float th = imageTexture.height;
			Debug.Log("th : " + th);
			// The smaller ratio picks the largest crop with the cell's aspect that fits inside the
			// texture, centered on the other axis. Example: a 640x480 texture for a 200x100 cell
			// gives qw 3.2 and qh 4.8, so the crop is 640x320 starting at y 80.
			float qw = tw / cardwidth;
			float qh = th / cardheight;
			float qscale;
			if(qw < qh)
				qscale = qw;
			else
				qscale = qh;
			float finalcardwidth = cardwidth * qscale;
			float finalcardheight = cardheight * qscale;
			float finalx;
			float finaly;
			if(qscale == qw) {
				finalx = 0;
				finaly = (th - finalcardheight) / 2;
			}else{
				finaly = 0;
				finalx = (tw - finalcardwidth) / 2;
			}
			sourceRect = new Rect(finalx, finaly, finalcardwidth, finalcardheight);
			int x1 = Mathf.FloorToInt(sourceRect.x);
			int y1 = Mathf.FloorToInt(sourceRect.y);
			int w = Mathf.FloorToInt(sourceRect.width);
			int h = Mathf.FloorToInt(sourceRect.height);
			Color[] pixels = imageTexture.GetPixels(x1, y1, w, h);
			Texture2D tex = new Texture2D( w, h);
			tex.SetPixels( pixels );
			tex.Apply();
			hash.Add (d, tex);
		}

		// Rows split the 2-unit height, with centers half a row in: 4 rows give a step of 0.5 and
		// centers at -0.75, -0.25, 0.25 and 0.75. The width spans 2 times the aspect ratio.
		float vertically = 2.0f / sorok_szama;
		float vertical_start = -1.0f + (vertically / 2.0f);
		float card_horizontal = sw / sh * 2.0f;
		float horizontal = card_horizontal / oszlopok_szama;
		float horizontal_start = -card_horizontal / 2.0f + horizontal / 2.0f;
		
		// scene_tolas shifts the whole grid sideways by that fraction of the board width.
		horizontal_start += scene_tolas * card_horizontal;
		for (int i = 0; i < sorok_szama; i++) {
			for (int j = 0; j < oszlopok_szama; j++) {
				Instantiate(kartya_prefab, new Vector3 (horizontal_start + ( (1.0f/oszlopok_szama) * 2.0f * Screen.width/Screen.height* j ), 0, vertical_start+ (1.0f/sorok_szama) * 2f * i), new Quaternion(0.0f,180.0f,0.0f, 0.0f));
			}
		}

		TileRotater[] kartyak =( TileRotater[])FindObjectsOfType(typeof(TileRotater));
		foreach(TileRotater k in kartyak){
			// boardwidth / boardheight * vertically equals the horizontal cell step, so each card
			// fills its cell minus the padding on both axes.
			float horizontally_2 = boardwidth / boardheight * vertically - padding_scaled;
			float vertically_2 = vertically - padding_scaled;
			k.transform.localScale = new Vector3(horizontally_2 , y_scale , vertically_2);
		}

	   	// Shows the pair count, for example 2x8 for 16 cards.
	   	GUIszoveg.text = "2x" + kartyak.Length / 2;
		for (int j = 0; j < osszes.Count; j++) {
			kartyak[j].cimke = osszes[j];
			RuntimeMaterialSwitcher runtime_switcher = kartyak[j].gameObject.GetComponentInChildren<RuntimeMaterialSwitcher>();
			UpperMaterialSwitcher upper_switcher = kartyak[j].gameObject.GetComponentInChildren<UpperMaterialSwitcher>();
			LeftMaterialSwitcher left_switcher = kartyak[j].gameObject.GetComponentInChildren<LeftMaterialSwitcher>();
			RightMaterialSwitcher right_switcher = kartyak[j].gameObject.GetComponentInChildren<RightMaterialSwitcher>();
			upper_switcher.beallit(osszes[j], j, oszlopok_szama, sorok_szama);
			left_switcher.beallit(osszes[j], j, oszlopok_szama, sorok_szama);
			right_switcher.beallit(osszes[j], j, oszlopok_szama, sorok_szama);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// The last pair is gone: the time and the play count go to ApplicationModel for Endgame.
		if (FindObjectsOfType(typeof(TileRotater)).Length == 0) {
			// Seconds since load become whole milliseconds; 12.3456 s is stored as 12345.
			ApplicationModel.timer_in_millisec = (int)(Time.timeSinceLevelLoad * 1000);
			ApplicationModel.lejatszott_jatek_darabszam++;
			Application.LoadLevel("Endgame");
		}
	}

	void egyes_feltoltes(){
		egyes.Add ("3_board");
		egyes.Add ("3_castle");
		egyes.Add ("3_ceruzak");
		egyes.Add ("3_csivava");
		egyes.Add ("3_csoki");
		egyes.Add ("3_delfin");
		egyes.Add ("3_eggs");
		egyes.Add ("3_gomba");
		egyes.Add ("3_laptop");
		egyes.Add ("3_potato");
		egyes.Add ("3_skytrain");
		egyes.Add ("3_szines_level");
		egyes.Add ("3_virag");
		egyes.Add ("3_wall");
		egyes.Add ("ara_640");
		egyes.Add ("arch640x480");
		egyes.Add ("butterfly2_640");
		egyes.Add ("cat2_640");
		egyes.Add ("city640x447");
		egyes.Add ("horse_640");
		egyes.Add ("iceberg640");
		egyes.Add ("malinois_640");
		egyes.Add ("motor640");
		egyes.Add ("owl3_640");
		egyes.Add ("seagull_640");
		egyes.Add ("selfie640");
		egyes.Add ("snake640");
		egyes.Add ("sunset640");
		egyes.Add ("swan_640");
		egyes.Add ("tajmahal480x640");
		egyes.Add ("watch640");
	}

	/// <summary>
	/// Because egyes was shuffled first, the leading megfelelo_darab names are a random distinct
	/// selection.
	/// </summary>
	void egyesbol_megfelelo_darab_kivalasztas(int megfelelo_darab){
		egyes_megfelelo_darab = new List<string>(megfelelo_darab);
		for (int i = 0; i < megfelelo_darab; i++) {
			egyes_megfelelo_darab.Add(egyes [i]);		
		}
	}

	
	/// <summary>
	/// Each name is added twice in a row, giving a, a, b, b before the later shuffle.
	/// </summary>
	void osszes_feltoltes(){
		osszes = new List<string>(egyes_megfelelo_darab.Count *2);
		for (int i = 0; i < egyes_megfelelo_darab.Count; i++) {
			for (int j = 0; j < 2; j++) {
				osszes.Add(egyes_megfelelo_darab[i]);
			}
		}
	}

	/// <summary>
	/// Logs the names joined without separators; Start calls it before and after the shuffle.
	/// </summary>
	void osszes_kiiratas(){
		string valtozo = string.Empty;
		for (int i = 0; i < osszes.Count; i++) {
			valtozo+= osszes[i];
		}
		print(valtozo);
	}

	/// <summary>
	/// Lays out a sor by oszlop grid at unit spacing, offset by x_eltolas and z_eltolas.
	/// </summary>
	void palya_letrehozas(int sor, int oszlop){
		for (int i = 0; i < sor; i++) {
			for (int j = 0; j < oszlop; j++) {
				Instantiate(kartya_prefab, new Vector3 (x_eltolas+ 1.0f * j, 0, z_eltolas+ 1.0f * i), new Quaternion(0.0f,0.0f,0.0f, 0.0f));
			}
		}
	}

	/// <summary>
	/// In-place Fisher–Yates shuffle: the integer maximum of Random.Range is exclusive, so i + 1
	/// lets an element stay put; lists of zero or one item are left as they are.
	/// </summary>
	public void Shuffle<T>(List<T> deck)
	{
		for (int i = deck.Count - 1; i > 0; i--)
		{
			int randomIndex = UnityEngine.Random.Range(0, i + 1);
			T temp = deck[i];
			deck[i] = deck[randomIndex];
			deck[randomIndex] = temp;
		}
	}

}

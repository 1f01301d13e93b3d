/*
 * Tints this object's material by the diagonal its card sits on, so cards with equal
 * column-plus-row sums share one of nine fixed colors.
 */
using UnityEngine;

public class LeftMaterialSwitcher : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void beallit(string image_nev, int index, int oszlopok_szama, int sorok_szama){
		// index is read row by row: the column is index % oszlopok_szama and the row is index /
		// oszlopok_szama. With 4 columns, index 6 gives 2 + 1 = 3, the fourth color; sums above 8
		// leave the color unchanged.
		if (index % oszlopok_szama + index / oszlopok_szama == 0) {
			gameObject.renderer.material.color = HexToColor("99b433");
		}else if(index % oszlopok_szama + index / oszlopok_szama == 1){
			gameObject.renderer.material.color = HexToColor("00a300");
		}else if(index % oszlopok_szama + index / oszlopok_szama == 2){
			gameObject.renderer.material.color = HexToColor("1e7145");
		}else if(index % oszlopok_szama + index / oszlopok_szama == 3){
			gameObject.renderer.material.color = HexToColor("2b5797");
		}else if(index % oszlopok_szama + index / oszlopok_szama == 4){
			gameObject.renderer.material.color = HexToColor("7e3878");
		}else if(index % oszlopok_szama + index / oszlopok_szama == 5){
			gameObject.renderer.material.color = HexToColor("b91d47");
		}else if(index % oszlopok_szama + index / oszlopok_szama == 6){
			gameObject.renderer.material.color = HexToColor("da532c");
		}else if(index % oszlopok_szama + index / oszlopok_szama == 7){
			gameObject.renderer.material.color = HexToColor("d7721b");
		}else if(index % oszlopok_szama + index / oszlopok_szama == 8){
			gameObject.renderer.material.color = HexToColor("e3a21a");
		}

	}
	/// <summary>
	/// Reads the first six characters as three hex byte pairs for red, green and blue, with full
	/// alpha; shorter or non-hex input throws.
	/// </summary>
	Color HexToColor(string hex)
	{
		byte a = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
		byte b = byte.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
		byte c = byte.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
		return new Color32(a, b, c, 255);
	}
}

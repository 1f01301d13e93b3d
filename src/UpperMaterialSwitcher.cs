/*
 * When beallit is called, sets its object's material texture to Textures/<image_nev>, loaded
 * through Resources.
 */
using UnityEngine;

public class UpperMaterialSwitcher : MonoBehaviour {
	public void beallit(string image_nev, int index, int oszlopok_szama, int sorok_szama){
		gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load("Textures/" + image_nev, typeof(Texture2D));
	}
}

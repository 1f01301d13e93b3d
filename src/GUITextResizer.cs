/*
 * At start, scales the attached GUITexture's pixel inset by Screen.width / default_width and
 * centres it on its original inset origin.
 */
using UnityEngine;

public class GUITextResizer : MonoBehaviour {

	public int default_width = 800;
	public float szorzo = 1.0f;

	void Start () {
		CalcScale();
		Resize();
	}

	void CalcScale(){
		szorzo = ((float)Screen.width / (float)default_width);
	}

	void Resize(){
		float xDefPos = guiTexture.pixelInset.x;
		float yDefPos = guiTexture.pixelInset.y;

		float width = szorzo * guiTexture.pixelInset.width;
		float height = szorzo * guiTexture.pixelInset.height;
		// Example: inset x 0, width 100 and a 1200-pixel screen give szorzo 1.5, width 150 and x
		// -75.
		guiTexture.pixelInset = new Rect(-width/2f + xDefPos, -height/2f + yDefPos,width, height);
	}
}

/*
 * Scales this object's GUI texture inset by screen width relative to default_width, then centres
 * it horizontally and raises it a quarter screen height; CalcScale must run before Resize.
 */
using UnityEngine;

public class StarResizerRateScene : MonoBehaviour 
{
	public int default_width = 800;
	public float szorzo = 1f;

	// Use this for initialization
	void Start ()
	{
		CalcScale();
		Resize();
	}

	void CalcScale()
	{
		szorzo =  (float)Screen.width / (float)default_width;
	}

	void Resize()
	{
		float x = this.guiTexture.pixelInset.x;
		float y = this.guiTexture.pixelInset.y;
		float dw = szorzo*this.guiTexture.pixelInset.width;
		float dh = szorzo*this.guiTexture.pixelInset.height;
		this.guiTexture.pixelInset = new Rect( -1f*dw/2f, -1f*dh/2f + Screen.height/4, dw, dh );
	}
}

/*
 * At start, cuts from a Resources texture the largest centred region with the screen's aspect
 * ratio and writes the sizes to debug labels. It then lays out a 4-by-3 grid of prefab instances
 * filling a view-shaped area and sizes tagged cards to one cell.
 */
using UnityEngine;

public class TextureCrop : MonoBehaviour 
{
	public GUIText screen_size;
	public GUIText texture_size;
	public GUIText constants;
	public GUIText used_texture;
	public GUIText coordinates;
	
	public GameObject kartya_prefab;
	
	public int sorok_szama;
	public int oszlopok_szama;
	public float tavolsag;
	
	private Texture2D sourceTex;
	public Rect sourceRect;
	

	void Start() 
	{ 
		Texture2D source = (Texture2D) Resources.Load("Textures/zsiraf", typeof(Texture2D));
		
		screen_size.text = "screen: " + Screen.width + "x" + Screen.height;
		texture_size.text = "texture: " + source.width + "x" + source.height;
		
		float sw = Screen.width;
		float sh = Screen.height;
		
		float tw = source.width;
		float th = source.height;
		
		float cw = tw / sw;
		float ch = th / sh;
	
		float scale;
		
		// The smaller texture-to-screen ratio is used so the screen-shaped rectangle fits inside
		// the texture; e.g. a 1024x1024 texture and an 800x600 screen give cw 1.28, ch 1.71, scale
		// 1.28 and a used region of 1024x768.
		if ( cw < ch )
		{
			scale = cw;
		}
		else
		{
			scale	= ch;
		}

		constants.text = "cw: " + cw + "   ch: " + ch + "   >> " + scale;
		
		float used_tw = sw * scale;
		float used_th = sh * scale;
			
		used_texture.text = "used_texture: " + used_tw + "x" + used_th;
		
		float x, y;
		
		// The spare length on the other axis is split evenly; in the example y = (1024 - 768) / 2
		// = 128.
		if ( scale == cw )
		{
			x = 0;
			y = (th - used_th) / 2;
		
		}
		else
		{
			y = 0;
			x = (tw - used_tw) / 2;
			
		}
		
		coordinates.text = "x: " + x + "   y: " + y;
		
		sourceRect = new Rect( x, y, used_tw, used_th );
		
		// Flooring both origin and size keeps x1 + w and y1 + h within the texture when the values
		// are fractional.
		int x1 	= Mathf.FloorToInt( sourceRect.x );
		int y1 	= Mathf.FloorToInt( sourceRect.y );
		int w 	= Mathf.FloorToInt( sourceRect.width );
		int h 	= Mathf.FloorToInt( sourceRect.height );
			
		Color[] colors = source.GetPixels(x1, y1, w, h);
		
		Texture2D target = new Texture2D( w, h );
		target.SetPixels( colors );
		target.Apply();
		
		tavolsag = 0f;
		
		sorok_szama 	= 4;
		oszlopok_szama 	= 3;
		
		float sh_osztott = sh / sorok_szama;
		float sw_osztott = sw / oszlopok_szama;
		
		// Rows span z from -1 to 1 and columns span 2*sw/sh in x, so each first position sits half
		// a cell in from the edge.
		float dy = 2f / sorok_szama;
		float y_kiindulo = ( - 1f + (dy / 2) );
		
		float length_x = (sw/sh * 2);
		float dx = length_x / oszlopok_szama;
		
		float x_kiindulo = ( (-1 * length_x / 2) + (dx  / 2 ) );
		
		for ( int i = 0; i < sorok_szama; i++ )
		{	
			for ( int j = 0; j < oszlopok_szama; j++ )
			{
				// The x step equals dx and the z step equals dy, each plus tavolsag as an extra
				// gap.
				Instantiate( kartya_prefab, new Vector3( x_kiindulo + ( 1f / oszlopok_szama * 2f * sw/sh + tavolsag) * j, 0 , y_kiindulo + ( 1f / sorok_szama * 2f + tavolsag ) * i ), new Quaternion(0,180,0,0) );
			}
		}
		
		GameObject[] debug_kartyak = GameObject.FindGameObjectsWithTag("kartya_debug");
		
		foreach( GameObject go in debug_kartyak )
		{
			// The x scale works out to dx, since (sw/cols)/(sh/rows) times 2/rows equals
			// 2*sw/(sh*cols), so each card fills one cell.
			go.transform.localScale = new Vector3( sw_osztott/sh_osztott * dy, 1, dy );
			
			Texture2D tex_gen = (Texture2D) Resources.Load("Textures/zsiraf_generated", typeof(Texture2D));
			go.renderer.material.mainTexture = tex_gen;
		}
	}
	
	void Update() 
	{ 
	}
}

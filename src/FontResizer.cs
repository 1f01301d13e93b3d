/*
 * Scales a GUIText font size once at start by screen width over a reference width, rounded down:
 * at 1200 wide, 1.5 turns 20 into 30.
 */
using UnityEngine;


public class FontResizer : MonoBehaviour {
	
	public GUIText resizeable_text;
	public int default_width = 800;	
	public float font_szorzo = 1.0f;
	
	// Use this for initialization
	void Start () {
		this.CalcScale();
		this.Resize();
	}
	
	private void CalcScale()
	{
		font_szorzo = (float)Screen.width/(float)default_width;
	}
	
	// Resize Font
	private void Resize()
	{
		var new_size = font_szorzo*resizeable_text.fontSize;
		
		resizeable_text.fontSize = Mathf.FloorToInt(new_size);
	}
}

/*
 * At start, multiplies the local x and y scale by Screen.width / default_width and sets z scale to
 * 0. A 400-pixel screen halves both.
 */
using UnityEngine;

public class QuadResizer : MonoBehaviour {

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
		float ujszorzo_x = szorzo*this.gameObject.transform.localScale.x;
		float ujszorzo_y = szorzo*this.gameObject.transform.localScale.y;

		gameObject.transform.localScale = new Vector3(ujszorzo_x,ujszorzo_y,0.0f);
	}
}

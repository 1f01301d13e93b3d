/*
 * Shows a two-choice screen. Start places a full-depth cube in color_yes and a half-depth cube in
 * color_no, and OnGUI writes the two answer captions, the second in a smaller font. Neither cube
 * is given a script here, so this code does not react to clicks.
 */
using UnityEngine;

public partial class RateGUI : MonoBehaviour {
    float eltolas;
    float defoult_width = 800F;
    float font_szorzo = 1;
    int font_szorzo_int = 1;
	
	void Start () {

        int width = Screen.width;
        int height = Screen.height;

        float length = (width * Camera.main.orthographicSize) / 1f;
        float square = height / menu_sorok;

        float ratio = (2 / menu_sorok * Camera.main.orthographicSize);

        font_szorzo = width / defoult_width;
        // eltolas is a sixth of the button depth: if ratio - padding is 1.2, eltolas is 0.2, the
        // first cube centers at 0.6, and the second, 0.6 deep, centers at -ratio + 0.2.
        eltolas = (ratio - padding) / 6;

        GameObject g1 = GameObject.CreatePrimitive(PrimitiveType.Cube);
        g1.transform.position = new Vector3(0f, 0f, 0 + 3 * eltolas);
        g1.transform.localScale = new Vector3((length / square) * (ratio - padding), 2f, ratio - padding);
        g1.transform.localRotation = new Quaternion(90f, 0f, 0f, 1f);
        g1.renderer.material.shader = Shader.Find("Self-Illumin/Bumped Diffuse");
        g1.renderer.material.color = color_yes;

        GameObject g3 = GameObject.CreatePrimitive(PrimitiveType.Cube);
        g3.transform.position = new Vector3(0f, 0f, -ratio + eltolas);
        g3.transform.localScale = new Vector3((length / square) * (ratio - padding), 2f, (ratio - padding)/2);
        g3.transform.localRotation = new Quaternion(90f, 0f, 0f, 1f);
        g3.renderer.material.shader = Shader.Find("Self-Illumin/Bumped Diffuse");
        g3.renderer.material.color = color_no;
	}
	
	void OnGUI () {

        GUIStyle temp = GUI.skin.GetStyle("Label");
        temp.alignment = TextAnchor.MiddleCenter;
        temp.font = f;
        font_szorzo_int = (int)(font_size * font_szorzo);
        temp.fontSize = font_szorzo_int;
        // The 5.5f makes this float math, so at 1200 pixels high this label's top sits at 550 and
        // the next one's at 850.
        GUI.Label(new Rect(0, 5.5f*Screen.height / 12, Screen.width, Screen.height / 3), "Okay, I support you! :)", temp);
        // Drops the size by 15, e.g. from 45 to 30. The reduced size stays on the style after this
        // call, so the size has to be set again at the start of each OnGUI, as it is above. At 15
        // or less the result is zero or negative.
        temp.fontSize = font_szorzo_int-15;
        GUI.Label(new Rect(0, 8.5f*Screen.height / 12, Screen.width, Screen.height / 3), "No, I don't care about others. :(", temp);
    }
}

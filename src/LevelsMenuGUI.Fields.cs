/*
 * Public settings of LevelsMenuGUI: row count 3, padding 0.1, easy, medium and hard colours, font
 * and size 40, plus defoult_width, font_szorzo and font_szorzo_int, which start at zero.
 */
using UnityEngine;

public partial class LevelsMenuGUI : MonoBehaviour {

    public float menu_sorok = 3f; // harom sor: harom gomb
    public float padding = 0.1f;
    public Color color_easy = new Color(0.6f, 0.71f, 0.2f, 1f);
    public Color color_medium = new Color(0.89f, 0.64f, 0.1f, 1f);
    public Color color_hard = new Color(0.73f, 0.11f, 0.28f, 1f);
    public Font f;
    public int font_size = 40;
    public float defoult_width;
    public float font_szorzo;
    public int font_szorzo_int;
}

/*
 * Public settings of EndgameGUI: row count 3, padding 0.1, leaderboard and credits colours, a font
 * and font size 40.
 */
using UnityEngine;

public partial class EndgameGUI : MonoBehaviour {

    public float menu_sorok = 3f; // harom sor: harom gomb
    public float padding = 0.1f;
    public Color color_leaderboard = new Color(0.6f, 0.71f, 0.2f, 1f);
    public Color color_credits = new Color(0.17f, 0.34f, 0.59f, 1f);
    public Font f;
    public int font_size = 40;
}

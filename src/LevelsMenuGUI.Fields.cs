using System;


public partial class LevelsMenuGUI
{
    public System.Single menu_sorok = 3; // harom sor: harom gomb
    public System.Single padding = 0.1f;
    public global::UnityEngine.Color color_easy = new global::UnityEngine.Color(0.6f, 0.71f, 0.2f, 1f);
    public global::UnityEngine.Color color_medium = new global::UnityEngine.Color(0.89f, 0.64f, 0.1f, 1f);
    public global::UnityEngine.Color color_hard = new global::UnityEngine.Color(0.73f, 0.11f, 0.28f, 1f);
    public global::UnityEngine.Font f;
    public System.Int32 font_size = 40;
    public System.Single defoult_width;
    public System.Single font_szorzo;
    public System.Int32 font_szorzo_int;
}

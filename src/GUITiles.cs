/*
 * Sets up the main menu from three cube buttons stacked at z = ratio, 0 and -ratio, carrying the
 * LoadLevels, ToExtras and ExitGame scripts, which OnGUI labels PLAY, EXTRAS and EXIT in screen
 * thirds. A click reaches the attached script's OnMouseDown through the collider that
 * CreatePrimitive gives each cube. LoadLevels then loads the Levels scene, and ExitGame calls
 * Application.Quit.
 */
using UnityEngine;

public partial class GUITiles : MonoBehaviour
{
    float defoult_width = 800F;
    float font_szorzo = 1;
    int font_szorzo_int = 1;
    // Use this for initialization
    void Start()
    {
        int width = Screen.width;
        int height = Screen.height;

        float length = (width * Camera.main.orthographicSize) / 1f;
        float square = height / menu_sorok;

        float ratio = (2 / menu_sorok * Camera.main.orthographicSize);

        // A 640-pixel-wide screen gives a factor of 0.8, so fonts shrink below their base size.
        font_szorzo = width / defoult_width;

    //Start
        GameObject g1 = GameObject.CreatePrimitive(PrimitiveType.Cube);
        g1.transform.position = new Vector3(0f, 0f, ratio);
        // All three cubes get this same scale, so only position, color and attached script tell
        // them apart.
        g1.transform.localScale = new Vector3((length / square) * (ratio - padding), 2f, ratio - padding);
        g1.transform.localRotation = new Quaternion(90f, 0f, 0f, 1f);
        // Shader.Find looks the shader up by name at run time and returns null if it is not found.
        g1.renderer.material.shader = Shader.Find("Self-Illumin/Bumped Diffuse");
        g1.renderer.material.color = color_start;
        g1.AddComponent("LoadLevels");

    //Extras
        GameObject g2 = GameObject.CreatePrimitive(PrimitiveType.Cube);
        g2.transform.position = new Vector3(0f, 0f, 0f);
        g2.transform.localScale = new Vector3((length / square) * (ratio - padding), 2f, ratio - padding);
        g2.transform.localRotation = new Quaternion(90f, 0f, 0f, 1f);
        g2.renderer.material.shader = Shader.Find("Self-Illumin/Bumped Diffuse");
        g2.renderer.material.color = color_credits;
        g2.AddComponent("ToExtras");
    //exit
        GameObject g3 = GameObject.CreatePrimitive(PrimitiveType.Cube);
        g3.transform.position = new Vector3(0f, 0f, -ratio);
        g3.transform.localScale = new Vector3((length / square) * (ratio - padding), 2f, ratio - padding);
        g3.transform.localRotation = new Quaternion(90f, 0f, 0f, 1f);
        g3.renderer.material.shader = Shader.Find("Self-Illumin/Bumped Diffuse");
        g3.renderer.material.color = color_exit;
        g3.AddComponent("ExitGame");
    }

    void OnGUI()
    {

        GUIStyle temp = GUI.skin.GetStyle("Label");
        temp.alignment = TextAnchor.MiddleCenter;
        temp.font = f;
        // With font_size 24 and a factor of 0.8 the product is 19.2, and the cast keeps 19.
        font_szorzo_int = (int)(font_size * font_szorzo);
        temp.fontSize = font_szorzo_int;
        GUI.Label(new Rect(0, 0, Screen.width, Screen.height / 3), "PLAY", temp);
        GUI.Label(new Rect(0, Screen.height / 3, Screen.width, Screen.height / 3), "EXTRAS", temp);
        GUI.Label(new Rect(0, 2 * Screen.height / 3, Screen.width, Screen.height / 3), "EXIT", temp);
    }
}

/*
 * Builds a three-row difficulty menu. Start creates three cube buttons stacked along z at +ratio,
 * 0 and -ratio, colours each one and attaches a behaviour to it by name. OnGUI draws EASY, MEDIUM
 * and HARD labels in three equal horizontal bands of the screen. Start sets the font scale once
 * from the screen width, and OnGUI multiplies font_size by that scale on every GUI pass.
 */
using UnityEngine;


[System.Serializable]
public partial class LevelsMenuGUI : MonoBehaviour
{
    public LevelsMenuGUI()
    {
        // Reference screen width for font scaling: on an 800 px wide screen the scale stays 1.
        defoult_width = 800f;
        font_szorzo = 1;
        font_szorzo_int = 1;
    }

    public virtual void Start()
    {
        int width = Screen.width;
        int height = Screen.height;
        float length = width * Camera.main.orthographicSize / 1;
        float square = height / menu_sorok;
        float ratio = 2 / menu_sorok * Camera.main.orthographicSize;
        // An int divided by a float gives a float, so a 1600 px screen yields 2 and a font_size of
        // 20 draws at 40.
        font_szorzo = width / defoult_width;
        GameObject easyButton = GameObject.CreatePrimitive(PrimitiveType.Cube);
        easyButton.transform.position = new Vector3(0, 0, ratio);
        // All three cubes share this scale; subtracting padding from the depth leaves gaps between
        // the rows.
        easyButton.transform.localScale = new Vector3(length / square * (ratio - padding), 2, ratio - padding);
        easyButton.transform.localRotation = new Quaternion(90, 0, 0, 1);
        easyButton.renderer.material.shader = Shader.Find("Self-Illumin/Bumped Diffuse");
        easyButton.renderer.material.color = color_easy;
        // The component is looked up by its string name at runtime.
        easyButton.AddComponent("LoadGameEasy");
        GameObject mediumButton = GameObject.CreatePrimitive(PrimitiveType.Cube);
        mediumButton.transform.position = new Vector3(0, 0, 0);
        mediumButton.transform.localScale = new Vector3(length / square * (ratio - padding), 2, ratio - padding);
        mediumButton.transform.localRotation = new Quaternion(90, 0, 0, 1);
        mediumButton.renderer.material.shader = Shader.Find("Self-Illumin/Bumped Diffuse");
        mediumButton.renderer.material.color = color_medium;
        mediumButton.AddComponent("LoadGameMedium");
        GameObject hardButton = GameObject.CreatePrimitive(PrimitiveType.Cube);
        hardButton.transform.position = new Vector3(0, 0, -ratio);
        hardButton.transform.localScale = new Vector3(length / square * (ratio - padding), 2, ratio - padding);
        hardButton.transform.localRotation = new Quaternion(90, 0, 0, 1);
        hardButton.renderer.material.shader = Shader.Find("Self-Illumin/Bumped Diffuse");
        hardButton.renderer.material.color = color_hard;
        hardButton.AddComponent("LoadGameHard");
    }

    public virtual void OnGUI()
    {
        GUIStyle guiStyle = GUI.skin.GetStyle("Label");
        guiStyle.alignment = TextAnchor.MiddleCenter;
        guiStyle.font = f;
        // The int cast truncates, so 20 × 1.3 = 26 but 15 × 1.3 = 19.5 becomes 19.
        font_szorzo_int = (int)(font_size * font_szorzo);
        guiStyle.fontSize = font_szorzo_int;
        // Band height uses integer division: at 1080 px the bands start at 0, 360 and 720.
        GUI.Label(new Rect(0, 0, Screen.width, Screen.height / 3), "EASY", guiStyle);
        GUI.Label(new Rect(0, Screen.height / 3, Screen.width, Screen.height / 3), "MEDIUM", guiStyle);
        GUI.Label(new Rect(0, 2 * Screen.height / 3, Screen.width, Screen.height / 3), "HARD", guiStyle);
    }

    public virtual void Main()
    {
    }
}

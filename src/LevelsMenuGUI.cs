using System;


[global::System.Serializable]
public partial class LevelsMenuGUI : global::UnityEngine.MonoBehaviour
{
    public LevelsMenuGUI() :
            base()
    {
        this.defoult_width = 800f;
        this.font_szorzo = 1;
        this.font_szorzo_int = 1;
    }

    public virtual void Start()
    {
        System.Int32 screenWidth = global::UnityEngine.Screen.width;
        System.Int32 screenHeight = global::UnityEngine.Screen.height;
        System.Single sorWidth = screenWidth * global::UnityEngine.Camera.main.orthographicSize / 1;
        System.Single sorHeight = screenHeight / this.menu_sorok;
        System.Single frustumDistance = 2 / this.menu_sorok * global::UnityEngine.Camera.main.orthographicSize;
        this.font_szorzo = screenWidth / this.defoult_width;
        global::UnityEngine.GameObject easyPlane = global::UnityEngine.GameObject.CreatePrimitive(global::UnityEngine.PrimitiveType.Cube);
        easyPlane.transform.position = new global::UnityEngine.Vector3(0, 0, frustumDistance);
        easyPlane.transform.localScale = new global::UnityEngine.Vector3(sorWidth / sorHeight * (frustumDistance - this.padding), 2, frustumDistance - this.padding);
        easyPlane.transform.localRotation = new global::UnityEngine.Quaternion(90, 0, 0, 1);
        easyPlane.renderer.material.shader = global::UnityEngine.Shader.Find("Self-Illumin/Bumped Diffuse");
        easyPlane.renderer.material.color = this.color_easy;
        easyPlane.AddComponent("LoadGameEasy");
        global::UnityEngine.GameObject mediumPlane = global::UnityEngine.GameObject.CreatePrimitive(global::UnityEngine.PrimitiveType.Cube);
        mediumPlane.transform.position = new global::UnityEngine.Vector3(0, 0, 0);
        mediumPlane.transform.localScale = new global::UnityEngine.Vector3(sorWidth / sorHeight * (frustumDistance - this.padding), 2, frustumDistance - this.padding);
        mediumPlane.transform.localRotation = new global::UnityEngine.Quaternion(90, 0, 0, 1);
        mediumPlane.renderer.material.shader = global::UnityEngine.Shader.Find("Self-Illumin/Bumped Diffuse");
        mediumPlane.renderer.material.color = this.color_medium;
        mediumPlane.AddComponent("LoadGameMedium");
        global::UnityEngine.GameObject hardPlane = global::UnityEngine.GameObject.CreatePrimitive(global::UnityEngine.PrimitiveType.Cube);
        hardPlane.transform.position = new global::UnityEngine.Vector3(0, 0, -frustumDistance);
        hardPlane.transform.localScale = new global::UnityEngine.Vector3(sorWidth / sorHeight * (frustumDistance - this.padding), 2, frustumDistance - this.padding);
        hardPlane.transform.localRotation = new global::UnityEngine.Quaternion(90, 0, 0, 1);
        hardPlane.renderer.material.shader = global::UnityEngine.Shader.Find("Self-Illumin/Bumped Diffuse");
        hardPlane.renderer.material.color = this.color_hard;
        hardPlane.AddComponent("LoadGameHard");
    }

    public virtual void OnGUI()
    {
        global::UnityEngine.GUIStyle guiStyle = global::UnityEngine.GUI.skin.GetStyle("Label");
        guiStyle.alignment = global::UnityEngine.TextAnchor.MiddleCenter;
        guiStyle.font = this.f;
        this.font_szorzo_int = (int)(this.font_size * this.font_szorzo);
        guiStyle.fontSize = this.font_szorzo_int;
        global::UnityEngine.GUI.Label(new global::UnityEngine.Rect(0, 0, global::UnityEngine.Screen.width, global::UnityEngine.Screen.height / 3), "EASY", guiStyle);
        global::UnityEngine.GUI.Label(new global::UnityEngine.Rect(0, global::UnityEngine.Screen.height / 3, global::UnityEngine.Screen.width, global::UnityEngine.Screen.height / 3), "MEDIUM", guiStyle);
        global::UnityEngine.GUI.Label(new global::UnityEngine.Rect(0, 2 * global::UnityEngine.Screen.height / 3, global::UnityEngine.Screen.width, global::UnityEngine.Screen.height / 3), "HARD", guiStyle);
    }

    public virtual void Main()
    {
    }
}

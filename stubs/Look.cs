// Stand-in for the Unity engine (UnityEngine): renderers, textures, GUI, camera and screen. Nothing is
// drawn: the values are kept for Engine.Show. PNG files are decoded by the NuGet package StbImageSharp.
using System;
using System.IO;
using System.Linq;
using StbImageSharp;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material shared;
        public Material material { get { return shared ?? (shared = new Material()); } set { shared = value; } }

        // Each copy gets its own material, as Unity's renderer.material does.
        internal override Component Clone()
        {
            Renderer r = (Renderer)base.Clone();
            r.shared = shared == null ? null : (Material)shared.Clone();
            return r;
        }
    }

    public class Material : Object
    {
        public Color color = new Color(1, 1, 1, 1);
        public Texture mainTexture;
        public Shader shader;
    }

    public class Shader : Object
    {
        /// <summary>
        /// Any name gives a new Shader here, while Unity's Shader.Find gives null for a shader it
        /// cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Mesh : Object
    {
        public Vector2[] uv;
    }

    public class MeshFilter : Component
    {
        public Mesh mesh = new Mesh();
    }

    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture
    {
        Color[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        // Rows count from the bottom, as in Unity.
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] block = new Color[blockWidth * blockHeight];
            for (int row = 0; row < blockHeight; row++)
                Array.Copy(pixels, (y + row) * width + x, block, row * blockWidth, blockWidth);
            return block;
        }

        public void SetPixels(Color[] colors) { colors.CopyTo(pixels, 0); }

        public void Apply() { }
    }

    public static class Resources
    {
        // Reads Resources/<path>.png beside the program.
        public static Object Load(string path, Type systemTypeInstance)
        {
            // The requested type is ignored and only PNG files are read, while Unity's
            // Resources.Load returns only an asset of the given type.
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
            if (!File.Exists(file))
                return null;
            ImageResult image = ImageResult.FromMemory(File.ReadAllBytes(file), ColorComponents.RedGreenBlueAlpha);
            Texture2D texture = new Texture2D(image.Width, image.Height) { name = Path.GetFileName(path) };
            Color[] colors = new Color[image.Width * image.Height];
            for (int i = 0; i < colors.Length; i++)
            {
                int at = ((image.Height - 1 - i / image.Width) * image.Width + i % image.Width) * 4;
                byte[] d = image.Data;
                colors[i] = new Color32(d[at], d[at + 1], d[at + 2], d[at + 3]);
            }
            texture.SetPixels(colors);
            return texture;
        }
    }

    public class GUIText : Component
    {
        public string text = "";
        public int fontSize;
    }

    public class GUITexture : Component
    {
        public Rect pixelInset;
    }

    public class Font : Object { }

    public enum TextAnchor { MiddleCenter }

    public class GUIStyle
    {
        public TextAnchor alignment;
        public Font font;
        public int fontSize;
    }

    public class GUISkin
    {
        readonly GUIStyle label = new GUIStyle();
        public GUIStyle GetStyle(string styleName) { return label; }
    }

    public static class GUI
    {
        public static GUISkin skin = new GUISkin();

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Engine.labels.Add("label \"" + text + "\" " + position + " size " + style.fontSize);
        }
    }

    public static class Screen
    {
        public static int width = 800, height = 480;
    }

    // Looks straight down on the x-z plane: the screen's top is +z.
    public class Camera : Component
    {
        public float orthographicSize = 5;
        public Rect rect = new Rect(0, 0, 1, 1);

        /// <summary>
        /// Takes the first live camera whatever its tag, while Unity's Camera.main looks for a
        /// camera tagged MainCamera.
        /// </summary>
        public static Camera main { get { return Engine.Live().OfType<Camera>().FirstOrDefault(); } }
    }
}

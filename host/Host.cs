// The host's scene table, what Unity's scene files would hold: each scene's objects, scripts and field
// values. And the typed commands, each run as frames of the engine stand-in.
using System;
using System.Globalization;
using UnityEngine;

public static class Host
{
    /// <summary>
    /// Splits the line on spaces, dropping empty runs, and acts on the first word; a blank line
    /// does nothing, and an unknown word is echoed back with the whole line.
    /// </summary>
    public static void Command(string line)
    {
        string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (word.Length == 0 ? "" : word[0])
        {
            case "tap":
                // A tap with fewer than two numbers, or with numbers that are not whole, throws
                // instead of reaching the unknown-command message.
                Engine.Frame(int.Parse(word[1]), int.Parse(word[2]));
                // The second frame has no input, so a scene loaded or objects made at the end of
                // the tap frame get Start, Update and OnGUI before the next command, and a
                // following show sees them.
                Engine.Frame();
                break;
            case "back":
                Engine.Frame(back: true);
                Engine.Frame();
                break;
            case "wait":
                // Seconds are turned into frames of Engine.Step (0.02 s), rounded to the nearest:
                // wait 1 runs 50 frames, wait 0.5 runs 25, and wait 0.001 runs none. A quit stops
                // the count early.
                for (int n = (int)Math.Round(float.Parse(word[1], CultureInfo.InvariantCulture) / Engine.Step); n > 0 && !Engine.Quitted; n--)
                    Engine.Frame();
                break;
            case "show": Console.Write(Engine.Show()); break;
            case "": break;
            default: Console.WriteLine("unknown command: " + line); break;
        }
    }

    /// <summary>
    /// Registers one builder per scene name, and Engine runs it every time that scene loads, so
    /// each load starts from fresh objects. A name with no entry throws KeyNotFoundException when
    /// it is loaded. build and bundle are written into each new ApplicationModel.
    /// </summary>
    public static void Fill(string build, string bundle)
    {
        Engine.Scenes["Start"] = () =>
        {
            // Each scene makes its camera first, because taps and show both measure the screen
            // through Camera.main.
            MainCamera().AddComponent<CameraAspectRatio>();
            ApplicationModel model = Make("ApplicationModel", "ApplicationModel").GetComponent<ApplicationModel>();
            model.BUILD = build;
            model.BUNDLE = bundle;
            Make("StartScreen", "LoadStartScreenC");
            GameObject logo = GameObject.CreatePrimitive(PrimitiveType.Quad);
            QuadUVMap uv = logo.AddComponent<QuadUVMap>();
            // If Resources/Textures/zsiraf.png is missing, Load gives null and mytexture stays
            // null.
            uv.mytexture = (Texture2D)Resources.Load("Textures/zsiraf", typeof(Texture2D));
            uv.ShaderName = "Unlit/Texture";
            logo.AddComponent<QuadResizer>();
            GUIText title = Text("Title", "MEMORY", 60);
            title.gameObject.AddComponent<FontResizer>().resizeable_text = title;
        };
        Engine.Scenes["0726 - Fo Menu"] = () =>
        {
            MainCamera();
            Make("Menu", "GUITiles", "GooglePlayServicesAuthentication", "AutoLoginGooglePlay", "AmazonGameCircleAutoLogin");
        };
        Engine.Scenes["Levels"] = () =>
        {
            MainCamera();
            Make("Levels", "LevelsMenuGUI", "BackToMenuWithAd");
        };
        Engine.Scenes["Extras"] = () =>
        {
            MainCamera();
            Make("Extras", "ExtrasMenuGUI", "BackToMenuWithAd");
        };
        Engine.Scenes["0817 - loading"] = () =>
        {
            MainCamera();
            Make("Loading", "LoadTheGame");
        };
        Engine.Scenes["0726 - A jatek maga"] = () =>
        {
            MainCamera();
            Allapotscript allapot = Make("Allapot", "Allapotscript").GetComponent<Allapotscript>();
            allapot.waiting = 1f; // a wrong pair stays up about a second
            allapot.waitingszorzo_elotte = 0.5f;
            allapot.waitingszorzo_utana = 0.5f;
            GameObject card = GameObject.CreatePrimitive(PrimitiveType.Cube);
            card.name = "Card";
            card.AddComponent<TileRotater>();
            // One quad per side, in this order: the first carries two scripts and the next two
            // carry one each, and all of them become children of the card.
            foreach (string[] scripts in new[] { new[] { "UpperMaterialSwitcher", "RuntimeMaterialSwitcher" }, new[] { "LeftMaterialSwitcher" }, new[] { "RightMaterialSwitcher" } })
            {
                GameObject side = GameObject.CreatePrimitive(PrimitiveType.Quad);
                side.transform.parent = card.transform;
                foreach (string script in scripts)
                    side.AddComponent(script);
            }
            // Taken out of the scene only after its sides are parented, since Prefab walks the
            // children present at that moment. The template itself gets no Start or Update and
            // takes no tap; only copies made from it are live.
            Engine.Prefab(card);
            Palyaletrehozas board = Make("Board", "Palyaletrehozas", "BackToMenu").GetComponent<Palyaletrehozas>();
            board.GUIszoveg = Text("Pairs", "", 40);
            board.kartya_prefab = card;
            board.y_scale = 0.1f;
            board.padding_px = 10f;
        };
        Engine.Scenes["Endgame"] = () =>
        {
            MainCamera();
            Make("Endgame", "EndgameGUI", "BackToMenu");
            GUIText time = Text("Time", "", 60);
            time.gameObject.AddComponent<TimerGUI>().timerGUI = time;
        };
        Engine.Scenes["0819 - Credits"] = () =>
        {
            MainCamera();
            Make("Credits", "ToExtrasTap", "BackToExtras");
            GUIText credits = Text("CreditsText", "CREDITS", 30);
            credits.gameObject.AddComponent<FontResizer>().resizeable_text = credits;
            Picture("CreditsLogo", 256, 128).AddComponent<GUITextResizer>();
        };
        Engine.Scenes["Rate"] = () =>
        {
            MainCamera();
            Make("Rate", "RateGUI", "MegmutattukUpdate", "BackToMenuWithAd");
            Picture("Star", 128, 128).AddComponent<StarResizerRateScene>();
            Box("Yes", 0.5f).AddComponent<OpenURLOnMouseDown>().URL = "https://play.google.com/store/apps/details?id=com.lanrolia.memoria";
            Box("No", -0.5f).AddComponent<ToMenuOnMouseDown>();
        };
        Engine.Scenes["TextureCrop"] = () =>
        {
            MainCamera();
            TextureCrop crop = Make("TextureCrop", "TextureCrop").GetComponent<TextureCrop>();
            crop.screen_size = Text("ScreenSize", "", 20);
            crop.texture_size = Text("TextureSize", "", 20);
            crop.constants = Text("Constants", "", 20);
            crop.used_texture = Text("UsedTexture", "", 20);
            crop.coordinates = Text("Coordinates", "", 20);
            // The tag is carried into every copy, so the copies can be found with
            // FindGameObjectsWithTag.
            crop.kartya_prefab = GameObject.CreatePrimitive(PrimitiveType.Cube);
            crop.kartya_prefab.tag = "kartya_debug";
            Engine.Prefab(crop.kartya_prefab);
            // Guikiir is given the same ScreenSize text as TextureCrop, so both hold one GUIText.
            Make("Guikiir", "Guikiir").GetComponent<Guikiir>().screen_size = crop.screen_size;
        };
        Engine.Scenes["AmazonCheck"] = () =>
        {
            MainCamera();
            PEZOisAmazonServiceReadyChecker checker = Make("Checker", "PEZOisAmazonServiceReadyChecker").GetComponent<PEZOisAmazonServiceReadyChecker>();
            checker.isready_text = Text("IsReady", "", 30);
            checker.service_ready_event_text = Text("ServiceReadyEvent", "", 30);
            Box("HighScore", 0.5f).AddComponent<ToHighScoreAmazon>();
            Box("Medals", -0.5f).AddComponent<ToMedalsAmazon>();
        };
    }

    /// <summary>
    /// An orthographicSize of 1 makes the screen two world units tall: at 480 pixels high, one unit
    /// is 240 pixels, and the visible z runs from -1 to 1.
    /// </summary>
    static GameObject MainCamera()
    {
        GameObject camera = new GameObject("Main Camera");
        camera.AddComponent<Camera>().orthographicSize = 1f;
        return camera;
    }

    /// <summary>
    /// Scripts are added by class name in the order given, which is also the order in which they
    /// get Start and Update; a name with no class throws.
    /// </summary>
    static GameObject Make(string name, params string[] scripts)
    {
        GameObject g = new GameObject(name);
        foreach (string script in scripts)
            g.AddComponent(script);
        return g;
    }

    static GUIText Text(string name, string text, int fontSize)
    {
        GUIText t = new GameObject(name).AddComponent<GUIText>();
        t.text = text;
        t.fontSize = fontSize;
        return t;
    }

    static GameObject Picture(string name, float width, float height)
    {
        GameObject g = new GameObject(name);
        g.AddComponent<GUITexture>().pixelInset = new Rect(0, 0, width, height);
        return g;
    }

    // A tap area over the upper (z 0.5) or lower (z -0.5) half of the screen.
    static GameObject Box(string name, float z)
    {
        GameObject g = new GameObject(name);
        g.transform.position = new Vector3(0, 0, z);
        // The width spans the whole screen: at 800x480 with 240 pixels per unit, 2*800/480 = 3.33
        // units, which is the 800 pixels across. The z scale of 1 covers half of the two-unit
        // height.
        g.transform.localScale = new Vector3(2f * Screen.width / Screen.height, 1, 1);
        return g;
    }
}

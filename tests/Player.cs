// Plays the game as a player of the host does: a fresh launch through the host's scene table, then
// typed lines. The engine is static, so the tests run one at a time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public record Card(string Picture, string At, string Rotation);

public static class Player
{
    public const string FaceUp = "0,0,180", FaceDown = "0,180,0";
    static string prefs;

    // As a new process: the game's statics at their start values, PlayerPrefs holding only `stored`.
    public static string Launch(string scene = "Start", string build = "GOOGLE", string bundle = "CLASSIC", string stored = "", string screen = "800x480")
    {
        ApplicationModel.timer_in_millisec = ApplicationModel.nehezsegi_szint = ApplicationModel.lejatszott_jatek_darabszam = 0;
        ApplicationModel.sorok_szama = ApplicationModel.oszlopok_szama = 1;
        ApplicationModel.BUILD_MODE = ApplicationModel.BUILD_ENUM.GOOGLE;
        ApplicationModel.BUNDLE_MODE = ApplicationModel.BUNDLE_ENUM.CLASSIC;
        Screen.width = int.Parse(screen.Split('x')[0]);
        Screen.height = int.Parse(screen.Split('x')[1]);
        prefs = Path.GetTempFileName();
        File.WriteAllText(prefs, stored);
        return Output(() => { Host.Fill(build, bundle); Engine.Start(scene, prefs); });
    }

    public static string Type(params string[] lines) { return Output(() => { foreach (string line in lines) Host.Command(line); }); }

    static string Output(Action run)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        run();
        return output.ToString();
    }

    public static string Stored { get { return File.ReadAllText(prefs); } }

    // The cards that `show` lists, each with the picture on its face.
    public static List<Card> Cards()
    {
        return Regex.Matches(Type("show"), @"Card \[.*\] at (\d+),(\d+) .* rot (\S+) .*\n.* texture (\S+)")
            .Select(m => new Card(m.Groups[4].Value, m.Groups[1].Value + " " + m.Groups[2].Value, m.Groups[3].Value)).ToList();
    }

    public static string Tap(Card card) { return Type("tap " + card.At); }

    // From the Levels menu: the button at height y, through the loading scene, onto the board.
    public static string StartGame(int y) { return Type("wait 0.1", "tap 400 " + y, "wait 0.1"); }

    public static string Solve()
    {
        return string.Concat(Cards().GroupBy(c => c.Picture).Select(pair => Tap(pair.First()) + Tap(pair.Last()) + Type("wait 0.6")));
    }
}

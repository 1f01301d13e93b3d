// The start: reads the command line, fills the scene table, loads the first scene, then runs the typed
// lines: tap X Y, back, wait SECONDS, show. It ends at the end of input or when the game quits.
using System;
using UnityEngine;

string scene = "Start", build = "GOOGLE", bundle = "CLASSIC", prefs = "player.prefs";
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--screen":
            string[] size = args[++i].Split('x');
            Screen.width = int.Parse(size[0]);
            Screen.height = int.Parse(size[1]);
            break;
        case "--build": build = args[++i]; break;
        case "--bundle": bundle = args[++i]; break;
        case "--prefs": prefs = args[++i]; break;
        default: scene = args[i]; break;
    }
}
Host.Fill(build, bundle);
Engine.Start(scene, prefs);
for (string line; !Engine.Quitted && (line = Console.ReadLine()) != null; )
    Host.Command(line);

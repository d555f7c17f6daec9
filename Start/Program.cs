// The start: sets the asset folder, builds the login scene and runs frames while it reads commands from standard
// input (see Help); frames stop while the app is paused.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Threading;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Printed for any command word that no case matches.
    /// </summary>
    const string Help = "commands: click PATH|NAME, press SECONDS PATH|NAME, tap X Z, type PATH TEXT, key KEY, pause, resume, "
        + "wait SECONDS, waitfor [-t SECONDS] TEXT, screen, quit";

    public static int Main()
    {
        UnityHost.AssetFolder = GameClient.FindAssets();
        GameClient.BuildLoginScene();
        // The reader thread hands lines to the frame loop through this queue, so waiting for input
        // never holds up a frame.
        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string l;
            while ((l = Console.ReadLine()) != null) lines.Add(l);
            // Marking the end of input lets the loop see IsCompleted once every queued line has
            // been taken.
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();
        bool paused = false;
        while (!UnityHost.IsStopped)
        {
            string line;
            // When running, TryTake does not wait and one frame runs whenever no line is ready;
            // when paused it waits up to 30 ms and runs no frame, so the loop idles without
            // spinning.
            if (!lines.TryTake(out line, paused ? 30 : 0))
            {
                // End of input ends the program; the quit command ends it through
                // UnityHost.IsStopped.
                if (lines.IsCompleted) break;
                if (!paused) UnityHost.RunFrames(1);
                continue;
            }
            // First splits off the command word, e.g. "press 1.5 Root/Btn" gives cmd "press" and
            // rest "1.5 Root/Btn".
            string rest = line.Trim(), cmd = First(ref rest);
            switch (cmd)
            {
                case "click":
                    Console.WriteLine(GameClient.Click(rest) ? "clicked " + rest : "no enabled object at " + rest);
                    break;
                case "type":
                    // The path is the first word and the text is everything after the first space,
                    // inner spaces kept: "type Login/Input a b" types "a b" into Login/Input; with
                    // no space the text is empty.
                    int p = rest.IndexOf(' ');
                    string path = p < 0 ? rest : rest.Substring(0, p);
                    Console.WriteLine(GameClient.Type(path, p < 0 ? "" : rest.Substring(p + 1)) ? "typed into " + path : "no input at " + path);
                    break;
                case "wait":
                    // InvariantCulture makes the decimal separator a dot whatever the machine's
                    // locale.
                    GameClient.Wait(float.Parse(rest, CultureInfo.InvariantCulture));
                    break;
                case "waitfor":
                    // The timeout defaults to 10 seconds; "waitfor -t 2.5 Game Over" gives secs
                    // 2.5 and searches for "Game Over".
                    float secs = 10;
                    if (rest.StartsWith("-t "))
                    {
                        rest = rest.Substring(3).Trim();
                        secs = float.Parse(First(ref rest), CultureInfo.InvariantCulture);
                    }
                    Console.WriteLine(GameClient.WaitFor(rest, secs) ? "found " + rest : "not found " + rest);
                    break;
                case "press":
                    // The first word is the hold time and the rest is the object, e.g. "Root/Btn"
                    // in "press 1.5 Root/Btn".
                    float held = float.Parse(First(ref rest), CultureInfo.InvariantCulture);
                    Console.WriteLine(GameClient.Press(rest, held) ? "pressed " + rest : "no enabled object at " + rest);
                    break;
                case "tap":
                    // "tap 3 -2" gives x 3 and z -2; z is parsed from the whole remainder, so it
                    // must be a single number.
                    float x = float.Parse(First(ref rest), CultureInfo.InvariantCulture), z = float.Parse(rest, CultureInfo.InvariantCulture);
                    Console.WriteLine(GameClient.Tap(x, z) ? "tapped the ground at " + x + " " + z : "nothing takes a tap on the ground");
                    break;
                case "key":
                    Console.WriteLine(GameClient.Key(rest) ? "pressed key " + rest : "no key " + rest);
                    break;
                case "pause":
                case "resume":
                    // Both words share one case: paused follows the word, which both stops frames
                    // in this loop and is passed to GameClient.Pause.
                    paused = cmd == "pause";
                    GameClient.Pause(paused);
                    Console.WriteLine(paused ? "paused" : "resumed");
                    break;
                case "screen":
                    Console.WriteLine(GameClient.Screen());
                    break;
                case "quit":
                    UnityHost.Stop();
                    break;
                // A blank line is ignored instead of printing the help.
                case "":
                    break;
                default:
                    Console.WriteLine(Help);
                    break;
            }
        }
        return 0;
    }

    // Takes the first word off the line.
    static string First(ref string rest)
    {
        // Only the first space splits and the remainder is trimmed, so "a   b" gives "a" and rest
        // "b"; a single word leaves rest empty.
        int sp = rest.IndexOf(' ');
        string word = sp < 0 ? rest : rest.Substring(0, sp);
        rest = sp < 0 ? "" : rest.Substring(sp + 1).Trim();
        return word;
    }
}

// The start: sets the asset folder, builds the login scene and runs frames while it reads commands from standard
// input: click PATH, type PATH TEXT, wait SECONDS, waitfor TEXT [SECONDS], screen, quit.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Threading;
using UnityEngine;

public static class Program
{
    public static int Main()
    {
        UnityHost.AssetFolder = GameClient.FindAssets();
        GameClient.BuildLoginScene();
        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string l;
            while ((l = Console.ReadLine()) != null) lines.Add(l);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();
        while (!UnityHost.IsStopped)
        {
            string line;
            if (!lines.TryTake(out line))
            {
                if (lines.IsCompleted) break;
                UnityHost.RunFrames(1);
                continue;
            }
            line = line.Trim();
            int sp = line.IndexOf(' ');
            string cmd = sp < 0 ? line : line.Substring(0, sp), rest = sp < 0 ? "" : line.Substring(sp + 1).Trim();
            switch (cmd)
            {
                case "click":
                    Console.WriteLine(GameClient.Click(rest) ? "clicked " + rest : "no enabled object at " + rest);
                    break;
                case "type":
                    int p = rest.IndexOf(' ');
                    string path = p < 0 ? rest : rest.Substring(0, p);
                    Console.WriteLine(GameClient.Type(path, p < 0 ? "" : rest.Substring(p + 1)) ? "typed into " + path : "no input at " + path);
                    break;
                case "wait":
                    GameClient.Wait(float.Parse(rest, CultureInfo.InvariantCulture));
                    break;
                case "waitfor":
                    float secs = 10;
                    int q = rest.LastIndexOf(' ');
                    if (q > 0 && float.TryParse(rest.Substring(q + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out float s))
                    {
                        secs = s;
                        rest = rest.Substring(0, q);
                    }
                    Console.WriteLine(GameClient.WaitFor(rest, secs) ? "found " + rest : "not found " + rest);
                    break;
                case "screen":
                    Console.WriteLine(GameClient.Screen());
                    break;
                case "quit":
                    UnityHost.Stop();
                    break;
                case "":
                    break;
                default:
                    Console.WriteLine("commands: click PATH, type PATH TEXT, wait SECONDS, waitfor TEXT [SECONDS], screen, quit");
                    break;
            }
        }
        return 0;
    }
}

// Server addresses, read from the settings file Configs.txt (key=value lines) in the asset folder.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class Configs
{
    public const string FileName = "Configs.txt";
    private static Configs ms_instance;
    /// <summary>
    /// Read from the asset folder on first use; assigning null makes the next read load the file
    /// again.
    /// </summary>
    public static Configs Instance { get { return ms_instance ?? (ms_instance = Load(Path.Combine(UnityHost.AssetFolder, FileName))); } set { ms_instance = value; } }

    /// <summary>
    /// Keys ignore case, so serverlisturl and ServerListUrl are the same entry.
    /// </summary>
    public readonly Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

    public string ServerListUrl { get { return Get("ServerListUrl"); } set { Values["ServerListUrl"] = value; } }
    public string GonggaoUrl { get { return Get("GonggaoUrl"); } set { Values["GonggaoUrl"] = value; } }
    public string NotifyUrl { get { return Get("NotifyUrl"); } set { Values["NotifyUrl"] = value; } }
    public string ToolsUrl { get { return Get("ToolsUrl"); } set { Values["ToolsUrl"] = value; } }
    /// <summary>
    /// Only the exact lower-case "true" counts; "True" reads as false.
    /// </summary>
    public bool IsMyCardDebug { get { return Get("IsMyCardDebug") == "true"; } }

    public string Get(string key, string defaultValue = "")
    {
        string v;
        return Values.TryGetValue(key, out v) ? v : defaultValue;
    }

    public static Configs Load(string path)
    {
        var c = new Configs();
        // A missing file gives an empty Configs, so every getter returns its default.
        if (!File.Exists(path))
        {
            ClientLog.LogWarning("No settings file " + path);
            return c;
        }
        foreach (string raw in File.ReadAllLines(path))
        {
            string line = raw.Trim();
            int eq = line.IndexOf('=');
            // Skipped: blank lines, lines starting with #, and lines with no = or nothing before
            // it, e.g. "=x".
            if (line.Length == 0 || line.StartsWith("#") || eq <= 0)
                continue;
            // Only the first = splits, so "a = b=c" stores key "a" with value "b=c"; a later line
            // with the same key overwrites an earlier one.
            c.Values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
        }
        return c;
    }
}

// PlayerPrefs for bools and arrays (arrays stored as comma-separated text; a missing key reads as null).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Bools are stored as the ints 0 and 1.
/// </summary>
public static class PlayerPrefsEx
{
    public static bool GetBool(string key, bool defaultValue = false)
    {
        // Any nonzero stored int reads as true; a missing key returns defaultValue.
        return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) != 0;
    }

    public static void SetBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }

    public static int[] GetIntArray(string key)
    {
        string s = GetText(key);
        // Empty entries are dropped, so the empty string written for a null or empty array reads
        // back as an empty array, not null; an entry that is not an integer makes int.Parse throw.
        return s == null ? null : s.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => int.Parse(x, CultureInfo.InvariantCulture)).ToArray();
    }

    public static void SetIntArray(string key, int[] values)
    {
        // A null array is stored as an empty string, so afterwards the key exists.
        PlayerPrefs.SetString(key, string.Join(",", (values ?? new int[0]).Select(x => x.ToString(CultureInfo.InvariantCulture))));
    }

    public static float[] GetFloatArray(string key)
    {
        string s = GetText(key);
        return s == null ? null : s.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray();
    }

    public static void SetFloatArray(string key, float[] values)
    {
        // The "R" format writes a float that parses back to the same value, and invariant culture
        // keeps decimal commas out of the comma-separated list.
        PlayerPrefs.SetString(key, string.Join(",", (values ?? new float[0]).Select(x => x.ToString("R", CultureInfo.InvariantCulture))));
    }

    private static string GetText(string key)
    {
        // HasKey tells a missing key apart from a stored empty string.
        return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetString(key) : null;
    }
}

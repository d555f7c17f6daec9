/*
 * Looks up display text by name ID from the NameConfig table, choosing a column by platform and
 * language. It keeps the chosen language in PlayerPrefs, hands out fresh IDs above the table's
 * range, and builds random player names. InitDataCompleted fills the surname and given-name pools
 * and sets the ID counter, so GetNewKey and GetRandPlayerName depend on it having run. Language
 * and SysLanguage share one PlayerPrefs key but cache their values separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ixtador;
using UnityEngine;

public class NameManager
{
    private const string ZhongWenJian = "zh-Hans";
    private const string ZhongWenFan = "zh-Hant";
    private const string English = "en";
    private const string Vietnamese = "vi";
    private static Dictionary<int,string> _dicSuijiXing = new Dictionary<int,string>();
    private static Dictionary<int, string> _dicSuijiMing = new Dictionary<int, string>();

 
    static string _mLanguage;
    public static string Language
    {
        get {
            // An empty cache is re-read from PlayerPrefs on every get until a non-empty value is
            // found.
            if (string.IsNullOrEmpty(_mLanguage))
            {
                _mLanguage = PlayerPrefs.GetString("SGameLanguage");
            }
            return _mLanguage; 
        }
        set {
            _mLanguage = value;
            PlayerPrefs.SetString("SGameLanguage", _mLanguage);
        }
    }

    static SystemLanguage _systemLanguage = SystemLanguage.Unknown;

    public static SystemLanguage SysLanguage
    {
        get
        {
            if (_systemLanguage != SystemLanguage.Unknown)
                return _systemLanguage;
            // The value is stored as an enum name, for example "Vietnamese". A value that does not
            // parse, or parses to Unknown, falls back to the device language.
            string language = PlayerPrefs.GetString("SGameLanguage");
            if (!string.IsNullOrEmpty(language))
            {
                try
                {
                    _systemLanguage = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), language);
                }
                catch (Exception)
                {                    
                    _systemLanguage = SystemLanguage.Unknown;
                }
            }
            if (_systemLanguage == SystemLanguage.Unknown)
            {
                _systemLanguage = Application.systemLanguage;
            }
            return _systemLanguage;
        }
        set
        {            
            _systemLanguage = value;
            PlayerPrefs.SetString("SGameLanguage", _systemLanguage.ToString());
        }
    }

    public static string OkString = string.Empty;
    public static string CancelString = string.Empty;
    public static bool LocalizationHasBeenSet = false;

    /// <summary>
    /// Runs on first use of the class. If the name table has no entry for these IDs at that moment,
    /// the strings stay empty, since nothing re-reads them later.
    /// </summary>
    static NameManager()
    {
        OkString = FindNameById(10000052);
        CancelString = FindNameById(10000053);
    }

    static int _maxKey = 0;
    public static int GetNewKey()
    {
        // Example: with a highest table ID of 5000, the floor of 100000000 applies, so the first
        // key returned is 100000001.
        return ++_maxKey;
    }
    
    public static void AddNameConfig(int id, string text)
    {

    }
    
    public static NameConfig FindNameConfigByText(string text)
    {
        // Scans the whole table linearly and returns the first match, or null when none matches.
        return DataTemplate<NameConfig>.GetAllData().FirstOrDefault(config => config.Zhongwen == text);
    }

    public static NameConfig FindNameConfig(int NameID)
    {
        NameConfig config = DataTemplate<NameConfig>.GetData(NameID);
        if (config == null)
        {
            ClientLog.LogError("cant find NameID:" + NameID);
        }
        return config;
    }

    public static string FindNameById(int NameID)
    {
        NameConfig config = DataTemplate<NameConfig>.GetData(NameID);
        if (config == null)
        {
            return string.Empty;
        }

        // iOS always gets the ChT column, whatever language is set.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return config.ChT;
        }
        // Only Vietnamese has its own column; every other language falls back to ChT.
        switch (NameManager.SysLanguage)
        {
            case SystemLanguage.Vietnamese:
                return config.Yuenanwen;
            case SystemLanguage.Chinese:
            default:
                return config.ChT;
        }
    }
    
    public static void InitDataCompleted()
    {
        IEnumerable<RandomName> occupations = DataTemplate<RandomName>.GetAllData();
        if (occupations != null)
        {
            foreach (var occ in occupations)
            {
                if (occ.Type == 1)
                {
                    // Keys are insertion indices 0 to n-1, so a random index in the range from 0
                    // up to Count always hits an entry. A second call appends duplicates rather
                    // than replacing the pools.
                    _dicSuijiXing.Add(_dicSuijiXing.Count, occ.Name);
                }
                else if (occ.Type == 2)
                {
                    _dicSuijiMing.Add(_dicSuijiMing.Count, occ.Name);
                }
            }
        }

        // Max throws on an empty NameConfig table, so this step needs at least one entry.
        _maxKey = DataTemplate<NameConfig>.GetAllData().Select(config=>config.ID).Max();
        _maxKey = _maxKey < 100000000 ? 100000000 : _maxKey;
    }

    internal static bool CanGetRandPlayerName()
    {
        return _dicSuijiXing.Count != 0 && _dicSuijiMing.Count != 0;
    }

    internal static string GetRandPlayerName()
    {
        // When both pools are empty, a fixed prefix plus a number from 1 to 999 is returned.
        // CanGetRandPlayerName reports true only when both pools are filled.
        if (_dicSuijiXing.Count == 0 && _dicSuijiMing.Count == 0)
        {
            return "主公" + UnityEngine.Random.Range(1, 1000);
        }
        return _dicSuijiXing[UnityEngine.Random.Range(0, _dicSuijiXing.Count)] + _dicSuijiMing[UnityEngine.Random.Range(0, _dicSuijiMing.Count)];
    }
}

/*
 * Holds the active language and a key table that Get reads. Format expands backtick-delimited keys
 * through Get and then applies string.Format with the caller's arguments.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;
using TyGame;

namespace TyGame
{
	public enum SGLanguage
	{
		Chs,
		Cht,
		Eng,
	}
}

class LangEntry
{
	public LangEntry()
	{
	
	}

}

public class MultiLang  
{

	public MultiLang()
	{
	}

	public static SGLanguage m_lang = SGLanguage.Chs;
	static Dictionary<string, LangEntry> m_data = new Dictionary<string, LangEntry> ();
	
	public static void Init ()
	{
	}

	public static string Get (string key)
	{
		LangEntry entry;
		if (!m_data.TryGetValue (key, out entry))
			return "UNKNOWN";
		switch (m_lang) {
		case SGLanguage.Chs:
			return string.Empty;
		}
		return "UNKNOWN LANG";
	}

	/// <summary>
	/// Text between each pair of backticks is replaced by Get(key). For example, "Hi `k` {0}"
	/// becomes "Hi " + Get("k") + " {0}" before string.Format. A lone backtick with no partner
	/// returns "INVALID FORMAT".
	/// </summary>
	public static string Format(string fmt, params object[] args)
	{
		StringBuilder sb = new StringBuilder ();
		int fmtIndex = 0;
		while (true) {
			int startIndex = fmtIndex;
			fmtIndex = fmt.IndexOf ('`', fmtIndex);
			if (fmtIndex == -1) {
				sb.Append (fmt.Substring (startIndex));
				break;
			} else {
				sb.Append(fmt.Substring (startIndex, fmtIndex - startIndex));
				int fmtIndexEnd = fmt.IndexOf ('`', fmtIndex + 1);
				if (fmtIndexEnd == -1) {
					return "INVALID FORMAT";
				} else {
					string key = fmt.Substring (fmtIndex + 1, fmtIndexEnd - fmtIndex - 1);
					sb.Append (Get (key));

					fmtIndex = fmtIndexEnd + 1;
				}
			}
			
		}

		string fmtStr = sb.ToString ();
		// If the substituted text itself contains backticks, another Format pass expands them.
		if (fmtStr.IndexOf ('`') >= 0)
			fmtStr = Format (fmtStr, args);
		return string.Format(fmtStr, args);
	}


	
}

/*
 * Exposes one shared, mutable static string-to-string dictionary that starts empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace  ixtador
{
	public class RefreshCost_ValidateInfo
	{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
	}
}
